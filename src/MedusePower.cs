/// <summary>
/// nul is zero, so an unset power of this type reads as nul.
/// </summary>
public enum MedusePower
{
	nul,
	volMemoire,
	Xanatifier,
	findAlgorithm
}
