public enum TypeAttaque
{
	/// <summary>
	/// nothing is 0, so a default attack type means no attack. The others count up from 1.
	/// </summary>
	nothing,
	NonHumanXanatif,
	HumanXanatif,
	PowerPlantOverload,
	Meteore,
	WeatherDisaster,
	MIB,
	Teacher,
	Student,
	Criminal,
	Crows,
	Rats,
	Wolves,
	Hornets
}
