/*
 * Reads an on/off logging switch from an XML settings file found relative to the program's base
 * directory. IsLogActive builds the file path and returns false when the path fragment or the file
 * is missing. Otherwise it scans the setting nodes for the first one named after the requested
 * type.
 */
using System;
using System.IO;
using System.Xml;

namespace ElnoLix
{
	class AppConfig
	{
		public bool IsLogActive(string log_typ)
		{
			bool bResult = false;
			string config_file;

			int p = AppDomain.CurrentDomain.BaseDirectory.ToString().IndexOf("\\Sage\\Privolia");
			if (p < 0)
			{
				// no config file found
				return bResult;
			}

			// Example: a base directory of C:\X\Sage\Privolia\Bin\ gives
			// C:\X\Sage\Privolia\Prog\ElnoLix.dll.config.
			config_file = AppDomain.CurrentDomain.BaseDirectory.ToString().Substring(0,p) + @"\Sage\Privolia\Prog\ElnoLix.dll.config";

			
			//----------------------------------------------
			if (!File.Exists(config_file))
			{
				// no config file found
				return bResult;
			}
			//----------------------------------------------
			//	XML Objekt fuer anlegen
			//----------------------------------------------
			FileInfo oFileInfo = new FileInfo(config_file);
			XmlDocument docXML = new XmlDocument();
			// A null resolver keeps Load from fetching external DTDs or entities.
			docXML.XmlResolver = null;
			docXML.Load(oFileInfo.FullName);

			//----------------------------------------------

			XmlNodeList nl = docXML.SelectSingleNode(@"/configuration/applicationSettings/ElnoLix.Properties.Settings").ChildNodes;
			foreach(XmlNode node in nl)
			{
				if(node.Attributes["name"].Value == log_typ)
				{
					// Only the text "1" turns logging on, and the first matching name decides the
					// result.
					if(node.FirstChild.FirstChild.Value.ToString() == "1")
						bResult = true;
					break;
				}
			}

			return bResult;
		}

	}
}
