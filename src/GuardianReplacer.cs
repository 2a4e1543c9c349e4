public static class GuardianReplacer
{
}
