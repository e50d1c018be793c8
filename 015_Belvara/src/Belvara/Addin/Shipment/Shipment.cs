/*
 * Reads shipment lists from XML files into arrays of simple string records and exposes the records
 * by index. Each reader's Read returns the number of records loaded, 0 when the file is absent or
 * holds no array, and -1 when reading or deserializing throws. The indexer uses the array from the
 * last Read that deserialized one.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Belvara.Components;

namespace Belvara.Addin.Shipment
{
	[Serializable()]
	public class Shipment : IShipmentFile
	{
		private string	shipmentID = "";
		private string	contentType = "";
		private string	senderID = "";
		private string	state = "";

		public string ShipmentID
		{
			get { return( shipmentID); }
			set { shipmentID = value; }
		}

		public string ContentType
		{
			get { return( contentType); }
			set { contentType = value; }
		}

		public string SenderID
		{
			get { return( senderID); }
			set { senderID = value; }
		}

		public string State
		{
			get { return( state); }
			set { state = value; }
		}
	}

	/// <summary>
	/// Serialized under the XML type name ReportRecord, so array items in the file use that name
	/// instead of the class name.
	/// </summary>
	[Serializable()]
	[XmlTypeAttribute(TypeName="ReportRecord")]
	public class ShipmentYB : IShipmentFileYB
	{
		private string deliveryDate = "";
		private string fileType = "";
		private string count = "";

		public string DeliveryDate 
		{
			get {return(deliveryDate); }
			set { deliveryDate = value; }
		}

		public string FileType
		{
			get {return(fileType); }
			set { fileType = value; }
		}

		public string Count
		{
			get {return(count); }
			set { count = value; }
		}
	}


	public class ShipmentListReaderYB : IShipmentListReaderYB
	{
		ShipmentYB[]	shipments;

        /// <summary>
        /// Opens the file through an XmlReader with no resolver, so external resources are not
        /// loaded, while DTDs are still parsed and validation is off.
        /// </summary>
        public int Read(string FileName)
		{
			TextReader reader = null;
            int shipmentsRead = -1;

			try
			{
				if(File.Exists(FileName))
				{
					  XmlReaderSettings settings = new XmlReaderSettings();
					  // No external resources are resolved.
					  settings.XmlResolver = null;
					  settings.ValidationType = ValidationType.None;

					  settings.DtdProcessing = DtdProcessing.Parse;
				
					  XmlReader reader_temp = XmlReader.Create(FileName, settings);
	
					  XmlSerializer serializer = new XmlSerializer(typeof(ShipmentYB[]));
					  shipments = (ShipmentYB[])serializer.Deserialize(reader_temp);
					  reader_temp.Close();

					  if(shipments != null)
                          return shipments.Length;
				}
			}
			catch(Exception)
			{
                return shipmentsRead;
			}
			finally
			{
				if(reader != null)
					reader.Close();
			}
			return 0;
		}

		/// <summary>
		/// Throws if no Read has loaded an array or if itemIndex is outside 0 to count minus 1.
		/// </summary>
		public IShipmentFileYB this[int itemIndex]
		{
			get
			{
				return	shipments[itemIndex];
			}
		}
	}


	public class ShipmentListReader : IShipmentListReader
	{
		Shipment[]		shipments;

		/// <summary>
		/// Same return contract as ShipmentListReaderYB.Read, but the file is read through a plain
		/// StreamReader.
		/// </summary>
		public int Read(string FileName)
		{
			TextReader reader = null;
			try
			{
				if(File.Exists(FileName))
				{
					  reader = new StreamReader(FileName);
					  XmlSerializer serializer = new XmlSerializer(typeof(Shipment[]));
					  shipments = (Shipment[])serializer.Deserialize(reader);
					  reader.Close();
					  if(shipments != null)
						   return shipments.Length;
				}
			}
			catch(Exception)
			{
				return -1;
			}
			finally
			{
				if(reader != null)
					reader.Close();
			}
			return 0;
		}

		public IShipmentFile this[int itemIndex]
		{
			get
			{
				return	shipments[itemIndex];
			}
		}
	}
}
