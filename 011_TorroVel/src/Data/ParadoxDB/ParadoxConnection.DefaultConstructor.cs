namespace TorroVel.Data.ParadoxDB
{
	public partial class ParadoxConnection
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="ParadoxConnection"/> class.
		/// </summary>
		public ParadoxConnection()
		{
		}

	}
}
