public class ActionsCarteVirtuelle : ActionsF
{
}
