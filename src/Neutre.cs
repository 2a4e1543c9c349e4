/// <summary>
/// The neutral side: holds the towers nobody has taken and the energy of the network world. It
/// has no rules of its own beyond Camps.
/// </summary>
public class Neutre : Camps
{
}
