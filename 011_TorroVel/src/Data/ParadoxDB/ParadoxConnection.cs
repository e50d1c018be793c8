/*
 * Stores only the data folder path given at construction, in a public field.
 */
using System;

namespace TorroVel.Data.ParadoxDB
{
    public partial class ParadoxConnection
    {
        public String m_DataFolder;

        public ParadoxConnection(String dataFolder)
        {
            m_DataFolder = dataFolder;
        }
    }
}
