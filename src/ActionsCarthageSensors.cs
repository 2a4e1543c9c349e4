public class ActionsCarthageSensors : ActionsF
{
}
