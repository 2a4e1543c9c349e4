public class SpectrePolymorphe
{
}
