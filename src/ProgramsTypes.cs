public enum ProgramsTypes
{
	/// <summary>
	/// nothing is 0, the default value, so an unset program type reads as no program.
	/// </summary>
	nothing,
	mataelita,
	data,
	cloneaelita,
	materialisation,
	firewall,
	reboot,
	devirtualisation,
	hopperchannel
}
