namespace TorroVel.Data.ParadoxDB
{
	public class ParadoxConnection
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="ParadoxConnection"/> class.
		/// </summary>
		public ParadoxConnection()
		{
		}

		public string m_DataFolder;
	}
}
