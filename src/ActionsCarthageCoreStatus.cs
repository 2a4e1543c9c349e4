public class ActionsCarthageCoreStatus : ActionsF
{
}
