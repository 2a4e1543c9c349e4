public static class StartOptions
{
}
