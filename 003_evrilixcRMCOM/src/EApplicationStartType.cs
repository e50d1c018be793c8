namespace evrilix.cRM.COM
{
	/// <summary>
	/// How <see cref="cRMApplication"/> reaches the application.
	/// </summary>
	public enum EApplicationStartType
	{
		/// <summary>Attaches to the running instance, or starts one when none is running.</summary>
		CreateInstanceWhenNotRunning,
		/// <summary>Starts a new instance.</summary>
		CreateAlwaysNewInstance
	}
}
