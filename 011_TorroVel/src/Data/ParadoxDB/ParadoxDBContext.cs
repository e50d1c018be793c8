using System;
using System.Data;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Collections.Generic;

namespace TorroVel.Data.ParadoxDB
{
	/// <summary>
	/// Reads the records of a Paradox table file.
	/// </summary>
	public class ParadoxDBContext : IDisposable
	{
		#region private/protected properties
		protected string m_FileName;
		protected bool m_bIsBOF = true;
		internal ParadoxDBHeader m_DBHeader;
		internal BinaryReader m_reader;
		protected bool m_bIsEOF = false;
		protected Encoding m_Encoding = Encoding.ASCII;


		// Current record (row) index
		protected int m_CurrentRecordIX;

		// current record index within the current data block
		protected int m_CurrentIXInBlock;

		// current data block
		internal ParadoxDataBlock m_CurrentDataBlock;

		// The connection that owns the reader; mostly to get the data folder
		protected ParadoxConnection m_Conn;

		// buffer for storing the whole record
		private byte[] m_RecordBuffer;

		// Context for BLOB handling
		private ParadoxMBContext m_MBContext;
		#endregion


		#region public properties
		public int CurrentRecordIX
		{
			get{ return this.m_CurrentRecordIX; }
		}

		#endregion

		protected void SetUpEncoding()
		{
			string EncName = this.m_DBHeader.m_EncodingName.ToUpper();

			if( EncName == "ANSIINTL" ) // windows 1252
				m_Encoding = Encoding.GetEncoding(1252);
			else if( EncName == "INTL850" ) // IBM850?
				m_Encoding = Encoding.GetEncoding(850);
			else // default
			{
				m_Encoding = Encoding.GetEncoding( (int)this.m_DBHeader.dosCodePage );
				if( Debugger.IsAttached )
					Debugger.Break();
			}
		}

		public void Open( ParadoxConnection conn, string tableName )
		{
			this.m_Conn = conn;
			Open( Path.Combine(conn.m_DataFolder, tableName) + ".DB");
		}

		protected void Open( string fileName )
		{
			this.m_FileName = fileName;

			Stream fr = new BufferedStream( File.OpenRead( fileName ) );

			this.m_reader = new BinaryReader( fr );

			this.m_DBHeader = new ParadoxDBHeader();
			this.m_DBHeader.Prepare( this.m_reader );
			this.SetUpEncoding();

			m_MBContext = null;

			m_bIsEOF = (this.m_DBHeader.numRecords == 0);
			m_CurrentRecordIX = -1;
			m_CurrentIXInBlock	= -1;
			m_CurrentDataBlock = null;
		}

		#region data reading

		public bool Read()
		{
			if( m_bIsEOF )
				return false;

			m_CurrentRecordIX++;
			if( m_CurrentRecordIX >= m_DBHeader.numRecords )
			{
				m_bIsEOF = true;
				return false;
			}

			// No block read - should be only the first row!!!
			if( m_CurrentDataBlock == null )
			{
				m_CurrentDataBlock = new ParadoxDataBlock(m_DBHeader);
				m_reader.BaseStream.Position = m_DBHeader.headerSize + (m_DBHeader.firstBlock - 1) * m_DBHeader.maxTableSize * 1024L;
				m_CurrentDataBlock.Read( m_reader );
				m_CurrentIXInBlock = 0;
			}
			else
			{
				m_CurrentIXInBlock++;
				while( m_CurrentDataBlock.GetRecordsCount() <= m_CurrentIXInBlock )
				{
					m_CurrentDataBlock.Next( m_reader );
					m_CurrentIXInBlock = 0;
				}
			}

			// Now read the record
			m_RecordBuffer = m_reader.ReadBytes( (int)m_DBHeader.recordSize );


			return true;
		}

		#endregion

		#region GetXXX methods
		public int GetColumnIX(string fieldName)
		{
			return this.m_DBHeader.m_FName2IX[fieldName.Trim().ToUpper()];
		}

		public string GetString( string fieldName )
		{
			int fieldIX = GetColumnIX(fieldName);
			return GetString( fieldIX );
		}

		public string GetString( int fieldIX )
		{
			ParadoxFieldInfo fi = m_DBHeader.m_FieldInfos[fieldIX];

			if( fi.fType != ParadoxFieldInfo.EFieldType.AlphaNumeric )
				return null;

			int len = 0;
			for( len = 0; len < fi.fSize; len++ )
			{
				if( m_RecordBuffer[ fi.iOffset + len ] == 0 )
					break;
			}

			return m_Encoding.GetString( m_RecordBuffer, fi.iOffset, len );
		}

		public int GetInt( string fieldName )
		{
			int fieldIX = GetColumnIX(fieldName);
			return GetInt( fieldIX );
		}

		public int GetInt( int fieldIX )
		{
			ParadoxFieldInfo fi = m_DBHeader.m_FieldInfos[fieldIX];

			if( fi.fType != ParadoxFieldInfo.EFieldType.LongInteger )
				return 0;

			int? val = ParadoxUtils.GetDBInt( this.m_RecordBuffer, fi.iOffset, fi.fSize );
			return val.HasValue ? (int)val : 0;
		}

		public int? GetIntNullable( string fieldName )
		{
			int fieldIX = GetColumnIX(fieldName);
			return GetIntNullable( fieldIX );
		}

		public int? GetIntNullable( int fieldIX )
		{
			ParadoxFieldInfo fi = m_DBHeader.m_FieldInfos[fieldIX];

			if( fi.fType != ParadoxFieldInfo.EFieldType.LongInteger )
				return null;

			int? val = ParadoxUtils.GetDBInt( this.m_RecordBuffer, fi.iOffset, fi.fSize );
			return val;
		}

		public long SaveBLOB( string fieldName, BinaryWriter bw )
		{
			int fieldIX = GetColumnIX(fieldName);
			return SaveBLOB( fieldIX, bw );
		}

		public long SaveBLOB( int fieldIX, BinaryWriter bw )
		{
			long       blobOffsetPos;
			long       blobSize;
			int        subBlockIX;			// - used only for type 3 BLOBs: index into the subblock list

			ParadoxFieldInfo fi = m_DBHeader.m_FieldInfos[fieldIX];

			bool res = this.GetBlobInfo( fi, out blobOffsetPos, out blobSize, out subBlockIX );
			if( !res )
				return 0;

			// A memo or BLOB stored directly in the field, as in GetBlobData
			if( (fi.fType == ParadoxFieldInfo.EFieldType.MemoBLOB || fi.fType == ParadoxFieldInfo.EFieldType.BLOB) &&
				blobOffsetPos == 0 )
			{
				byte[] data = GetBlobData( fieldIX );
				bw.Write( data );
				return data.Length;
			}

			return GetMBContext().SaveBLOB( blobOffsetPos, subBlockIX, bw );
		}

		public byte[] GetBlobData( string fieldName )
		{
			int fieldIX = GetColumnIX(fieldName);
			return GetBlobData( fieldIX );
		}

		public byte[] GetBlobData( int fieldIX )
		{
			long blobOffsetPos;
			long blobSize;
			int subBlockIX;

			ParadoxFieldInfo fi = m_DBHeader.m_FieldInfos[fieldIX];

			bool res = this.GetBlobInfo( fi, out blobOffsetPos, out blobSize, out subBlockIX );
			if( !res )
				return null;

			// It is possible that the blob is stored directly in the MemoBLOB
			// or BLOB field. But it should not occur if blobOffsetPos is non-zero.
			if( (fi.fType == ParadoxFieldInfo.EFieldType.MemoBLOB || fi.fType == ParadoxFieldInfo.EFieldType.BLOB) &&
				blobOffsetPos == 0 )
			{
				if( blobSize > fi.fSize || fi.iOffset + blobSize > m_RecordBuffer.Length )
					throw new InvalidDataException( "Memo length exceeds the field size" );

				byte[] dstBuf = new byte[blobSize];
				for( int i = 0 ; i < dstBuf.Length; i++ )
					dstBuf[i] = m_RecordBuffer[fi.iOffset + i];

				return dstBuf;
			}

			return GetMBContext().GetBlobData( blobOffsetPos, subBlockIX );
		}


		/// <summary>
		/// Gets the last bytes of the given paodoxDB field, decodes them as offset and length of
		/// another buffer (BLOB).
		/// </summary>
		/// <param name="fInfo"></param>
		/// <param name="blobOffset"></param>
		/// <param name="blobSize"></param>
		/// <param name="subBlockIX"></param>
		/// <returns></returns>
		internal bool GetBlobInfo( ParadoxFieldInfo fInfo, out long blobOffset, out long blobSize, 
			out int subBlockIX )
		{
			subBlockIX = -1;
			blobOffset = -1;
			blobSize = 0;

			int offset = fInfo.iOffset + fInfo.fSize - 11;// Blobs have 11 byte header attached to the column data, according to documentation
			if( fInfo.fType != ParadoxFieldInfo.EFieldType.BLOB )
			{
				if(fInfo.fType != ParadoxFieldInfo.EFieldType.MemoBLOB)
					return false; // not BLOB at all
			}

			// The last bytes of the field: 1 byte: unknown (subblock index/count?)
			// free byte:
			blobOffset = m_RecordBuffer[offset+2] * 0x100L + 
				m_RecordBuffer[offset+3] * 0x10000L + m_RecordBuffer[offset+4] * 0x1000000L;
			blobSize =  m_RecordBuffer[offset+5] +
				m_RecordBuffer[offset+6] * 0x100L +
				m_RecordBuffer[offset+7] * 0x10000L +
				m_RecordBuffer[offset+8] * 0x1000000L;
			subBlockIX= m_RecordBuffer[offset+1];
			
			return true;
		
		}

		#endregion

		#region mb (blob) context

		private ParadoxMBContext GetMBContext()
		{
			if(this.m_MBContext == null)
			{
				this.m_MBContext = new ParadoxMBContext();
				this.m_MBContext.Open( Path.ChangeExtension(m_FileName, ".MB") );
			}

			return this.m_MBContext;
		}

		#endregion

		#region helper methods
		public string GetStringFromBytes(byte[] arr)
		{
			if(arr == null)
				return "";

			return m_Encoding.GetString( arr );
		}
		#endregion
		#region IDisposable members

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		private bool disposed = false;

		protected virtual void Dispose( bool disposing )
		{
			if( !disposed )
			{
				if(disposing)
				{
					if( m_reader != null )
						m_reader.Dispose();

					if( m_MBContext != null )
						m_MBContext.Dispose();
				}
			}
			disposed = true;
		}
		#endregion
	}



	#region internal classes: header
	internal class ParadoxDBHeader : ParadoxPXHeader
	{
		public short fileVerID3;
		public short fileVerID4;

		public int encryption2;

		public int fileUpdateTime;

		public ushort hiFieldID;

		public ushort hiFieldIDinfo;			// ???

		public short sometimesNumFields;		// ???

		public ushort dosCodePage;

		public byte[] unknown6Cx6F;


		public Int16 changeCount4;

		// @18h(24dec): unknown  (6 bytes: 72-77)

		public byte[] unknown72x77;

		/// <summary>
		/// Paradox version 4,5,7
		/// </summary>
		public int m_ParadoxVersion;

		/// <summary>
		/// maps an uppercased field name to its index
		/// </summary>
		internal Dictionary<string, int> m_FName2IX = new Dictionary<string,int>();

		/// <summary>
		/// Field 
		/// </summary>
		internal ParadoxFieldInfo[] m_FieldInfos;

		/// <summary>
		/// Most probably the collating sequence
		/// </summary>
		internal string m_EncodingName;


		public override void Read(BinaryReader file)
		{
			base.Read(file);

			this.fileVerID3  = file.ReadInt16();
			if( fileVerID3 >= 261 && fileVerID3 <= 265 )
				m_ParadoxVersion = 4;
			else if( fileVerID3 >= 266 && fileVerID3 <= 267 )
			    m_ParadoxVersion = 5;
		    else if( fileVerID3 >= 268 )
			    m_ParadoxVersion = 7;
			else if( System.Diagnostics.Debugger.IsAttached )
				System.Diagnostics.Debugger.Break();

			fileVerID4  = file.ReadInt16();
			encryption2  = file.ReadInt32();
			fileUpdateTime = file.ReadInt32();
			hiFieldID = file.ReadUInt16();
			hiFieldIDinfo	  = file.ReadUInt16();
			sometimesNumFields = file.ReadInt16();    // This can be -1
			dosCodePage = file.ReadUInt16();
			unknown6Cx6F   = file.ReadBytes( 4 );
			changeCount4 = file.ReadInt16();

			// @18h(24dec): unknown  (6 bytes: 72-77)
			unknown72x77 = file.ReadBytes( 6 );

		}	// Read


		public void ReadFieldInfos( BinaryReader file )
		{
			m_FieldInfos = new ParadoxFieldInfo[this.numFields];

			int fieldOfs = 0;
			for( int i = 0; i < this.numFields; i++ )
			{
				m_FieldInfos[i] = new ParadoxFieldInfo();
				m_FieldInfos[i].Read(file);

				// Determines the destination (and source in parserContext) offset of the
				// field from the start of a record.
			    m_FieldInfos[i].iOffset = fieldOfs;
			    fieldOfs += m_FieldInfos[i].fSize;
			}


		}

		/// <summary>
		/// Reads all info in the header (to determine the positions of field names
		/// and the collating sequence, too)
		/// </summary>
		/// <param name="file"></param>
		public void Prepare( BinaryReader file )
		{
			this.Read( file );
			this.ReadFieldInfos( file );
			file.ReadBytes( 4 );

			// Could read (numFields*4) long integers at the offset 0x1B6;
			file.BaseStream.Seek( this.numFields*4, SeekOrigin.Current );
			int table_info_block_offset = 0x04f;
			if (this.m_ParadoxVersion >= 7)
				table_info_block_offset = 0x105;

			file.BaseStream.Seek(table_info_block_offset, SeekOrigin.Current);

			// now numFields field names
			for( int i = 0; i < this.numFields; i++ )
			{
				m_FieldInfos[i].sName = ParadoxUtils.ReadString(file);
				this.m_FName2IX[ m_FieldInfos[i].sName.Trim().ToUpper() ] = i;
			}

			file.BaseStream.Seek(this.numFields*2, SeekOrigin.Current);

			// now 'tab1252.val' (name of the file)
			this.m_EncodingName = ParadoxUtils.ReadString(file);

			file.BaseStream.Seek(this.headerSize, SeekOrigin.Begin);

		}	// Prepare

	}	// class ParadoxDBHeader

	/// <summary>
	/// A simple descriptor class for a field. Mainly the name :-)
	/// </summary>
	internal class ParadoxFieldInfo
	{
		public enum EFieldType
		{
			AlphaNumeric  = 0x01,		// Alpha (a string, significant up to 255 chars)
			Date = 0x02,
			ShortInteger = 0x03,		// 16-bit integer
			LongInteger = 0x04,		// 32-bit integer
			Currency = 0x05,		//  IEEE 8 byte floating point (stored to 6 byte precision)
			Number = 0x06,		// IEEE 8 byte floating point (significant to 15-17 places)
			Logical = 0x09,     // (9h) (alpha field: 1 == Y)
			MemoBLOB = 0x0c,		// (Ch) Memo block (10-byte pointer + 1st 245 bytes of text)
			BLOB = 0x0d,		// BLOB block (10-byte pointer + 1st 245 bytes of data)
			FormattedMemoBLOB = 0x0e,		// (Eh) Formatted memo block (10-byte pointer + 1st 245 bytes of text)
			OLE  =  0x0f,		// (Fh) OLE block (10-byte pointer + 1st 245 bytes of data)
			GraphicBLOB = 0x10,		// (10h) Graphic block (10-byte pointer + 1st 245 bytes of data)
			Time = 0x14,		// (14h) Time (this type is new to paradox 3.5 packed into 4 bytes)
			Timestamp = 0x15,		// (15h) Timestamp (8-byte floating point time + date (to 1/18th second precision))
			Autoincrement = 0x16,		// (16h) (Long Integer) Autoincrement
			BCD = 0x17,		// (17h) BCD (binary coded decimal)
			Bytes = 0x18		// (18h) Bytes (fixed number of bytes)
		}


		/**********************
		Field Info Byte Type:
		----------------
		0x01 (1d): A = Alpha (a string, significant up to 255 chars)
		0x02 (2d): D = Date
		0x03 (3d): S = Short Integer
		0x04 (4d): I = Long Integer
		0x05 (5d): $ = Currency
		0x06 (6d): N = Number  (dbl)
		0x09 (9d): L  (alpha field: 1 == Y)
		0x0c (12d): M = Memo Block (10-byte pointer + 1st 245 bytes of text)
		0x0d (13d): B = BLOB Block (10-byte pointer + 1st 245 bytes of data)
		0x0e (14d): F = Formatted Memo Block (10-byte pointer + 1st 245 bytes of text)
		0x0f (15d): G = Graphic block (OLE) (10-byte pointer + 1st 245 bytes of data)
		0x10 (16d): G = Graphic block (DBASE) (10-byte pointer + 1st 245 bytes of data)
		0x14 (20d): t = Time (stored as long int. ms since midnight.)
		0x15 (21d): Stamp (date+time)
		0x16 (22d): Autoincrement
		0x17 (23d): BCD (binary coded decimal)
		0x18 (24d): Bytes (fixed number of bytes)
		----------------
		**********************/
			
		public EFieldType fType;

		// Field Size type
		public byte fSize;

		/// <summary>
		/// The name of the column described by this field info object
		/// </summary>
		public string sName;
		
		/// <summary>
		/// The offset of the column from th destination record start.
		/// </summary>
		public int iOffset;

		public void Read( BinaryReader file )
		{
			this.fType = (EFieldType)file.ReadByte();
			this.fSize = file.ReadByte();
		}
	}

	/// <summary>
	/// Description a subcontext over mb or mbx file
	/// </summary>
	internal class ParadoxMBContext : IDisposable
	{
		protected string m_FileName;

		protected ParadoxMBHeader m_MBHeader;

		internal BinaryReader m_reader;

		public ParadoxMBContext()
		{
		}

		public void Open( ParadoxConnection conn, string tableName )
		{
			this.Open( Path.Combine(conn.m_DataFolder, tableName) + ".MB");
		}


		internal void Open( string fileName )
		{
			this.m_FileName = fileName;

			Stream fr = new BufferedStream( File.OpenRead( fileName ) );

			this.m_reader = new BinaryReader( fr );

			this.m_MBHeader = new ParadoxMBHeader();
			this.m_MBHeader.Read( this.m_reader );
		}

		public long SaveBLOB( long headerOffset, int subBlockIX, BinaryWriter bw )
		{
			m_reader.BaseStream.Position = headerOffset;
			int type = m_reader.PeekChar();
			switch(type)
			{
				case 2:
				{
					return SaveBLOB2( subBlockIX, bw );
				}

				case 3:
				{
					return SaveBLOB3( subBlockIX, bw );
				}

				default:
					throw new Exception( "Unknown MB block header type" + type );
			}
		}

		public byte[] GetBlobData( long headerOffset, int subBlockIX )
		{
			m_reader.BaseStream.Position = headerOffset;
			int type = m_reader.PeekChar();
			switch(type)
			{
				case 2:
				{
					return GetBlobData2( subBlockIX );
				}

				case 3:
				{
					return GetBlobData3( subBlockIX );
				}

				default:
					throw new Exception( "Unknown MB block header type" + type );
			}
		}


		protected byte[] GetBlobData2( int subBlockIX )
		{
			ParadoxMBBlockHeader2 bh = new ParadoxMBBlockHeader2();
			bh.Read(m_reader);

			Stream s = m_reader.BaseStream;
			if( bh.blobLen < 0 || bh.blobLen > s.Length - s.Position )
				throw new InvalidDataException( "BLOB length exceeds the MB file size" );

			return m_reader.ReadBytes( bh.blobLen );

		}

		protected byte[] GetBlobData3( int subBlockIX )
		{
			// Remember current offset - block header follows
			long offset = m_reader.BaseStream.Position;

			// -- Read the block header
			ParadoxMBBlockHeader3 bh = new ParadoxMBBlockHeader3();
			bh.Read( m_reader );

			// -- Navigate to the entry (item:) of the subBlockIX
			if(subBlockIX != 0)
				m_reader.BaseStream.Seek( subBlockIX*5, SeekOrigin.Current );

			// -- Read the mini header there
			ParadoxMBBlockHeader3Table bh3t = new ParadoxMBBlockHeader3Table();
			bh3t.Read(m_reader);


			// =====
			// NOW we have everything (we know where to read the data)

			// ... so navigate to the sub-blob start
			m_reader.BaseStream.Position = (bh3t.offset * 16) + offset;
			int blobLen = (bh3t.length - 1) * 16 + bh3t.lengthmod;

			return m_reader.ReadBytes( blobLen );
		}

		protected long SaveBLOB2( int subBlockIX, BinaryWriter bw )
		{
			ParadoxMBBlockHeader2 bh = new ParadoxMBBlockHeader2();
			bh.Read(m_reader);

			return ParadoxUtils.CopyBytes( m_reader.BaseStream, bw.BaseStream, bh.blobLen );
		}

		protected long SaveBLOB3( int subBlockIX, BinaryWriter bw )
		{
			// Remember current offset - block header follows
			long offset = m_reader.BaseStream.Position;

			// -- Read the block header
			ParadoxMBBlockHeader3 bh = new ParadoxMBBlockHeader3();
			bh.Read(m_reader);

			// -- Navigate to the entry (item:) of the subBlockIX
			if(subBlockIX != 0)
				m_reader.BaseStream.Seek( subBlockIX*5, SeekOrigin.Current );

			// -- Read the mini header there
			ParadoxMBBlockHeader3Table bh3t = new ParadoxMBBlockHeader3Table();
			bh3t.Read(m_reader);



			// =====
			// NOW we have everything (we know where to read the data)

			// ... so navigate to the sub-blob start
			m_reader.BaseStream.Position = (bh3t.offset * 16) + offset;
			long blobLen = (bh3t.length - 1) * 16 + bh3t.lengthmod;
            
			return ParadoxUtils.CopyBytes( m_reader.BaseStream, bw.BaseStream, blobLen );
		}


		#region IDisposable members

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		private bool disposed = false;

		protected virtual void Dispose( bool disposing )
		{
			if( !disposed )
			{
				if(disposing)
				{
					if( m_reader != null )
						m_reader.Dispose();
				}
			}

			disposed = true;
		}

		#endregion
	}

	/// <summary>
	/// From the documentation + 0x03 of the file PX
	/// </summary>
	internal class ParadoxMBHeader
	{
		private byte type;
		private UInt16 blocksize;
		private UInt16 modcount;
		private byte unknown05;
		private byte unknown06;
		private byte unknown07;
		private byte unknown08;
		private byte unknown09;
		private byte unknown0A;
		private UInt16 basesize;

		private UInt16 subblocksize;
		private byte unknown0F;
		private byte subchunksize;
		private UInt16 suballoc;
		private UInt16 subthresh;


		public void Read( BinaryReader file )
		{
			this.type = file.ReadByte();
			this.blocksize = file.ReadUInt16();
			this.modcount = file.ReadUInt16();
			this.unknown05 = file.ReadByte();
			this.unknown06 = file.ReadByte();
			this.unknown07 = file.ReadByte();
			this.unknown08 = file.ReadByte();
			this.unknown09 = file.ReadByte();
			this.unknown0A = file.ReadByte();
			this.basesize = file.ReadUInt16();

			this.subblocksize = file.ReadUInt16();
			this.unknown0F = file.ReadByte();
			this.subchunksize = file.ReadByte();
			this.suballoc = file.ReadUInt16();
			this.subthresh = file.ReadUInt16();
		}
	}

	internal class ParadoxMBBlockHeader2
	{
		public byte type;
		public UInt16 numBlocks;
		public int blobLen;				// Contains the real (uncompressed) data length
		public UInt16 modNr;

		public void Read( BinaryReader file )
		{
			this.type = file.ReadByte();
			this.numBlocks = file.ReadUInt16();
			this.blobLen = file.ReadInt32();
			this.modNr = file.ReadUInt16();
		}
	}

	internal class ParadoxMBBlockHeader3
	{
		public byte type;
		public UInt16 numBlocks;
		public byte[] unknown;

		public void Read( BinaryReader file )
		{
			this.type = file.ReadByte();
			this.numBlocks = file.ReadUInt16();
			this.unknown = file.ReadBytes(9);
		}
	}

	internal class ParadoxMBBlockHeader3Table
	{
		public byte offset;
		public byte length;

		public UInt16 modNr;
		public byte lengthmod;

		public void Read( BinaryReader file )
		{
			this.offset = file.ReadByte();
			this.length = file.ReadByte();
			this.modNr = file.ReadUInt16();
			this.lengthmod = file.ReadByte();
		}
	}

	/// <summary>
	/// The common header of the Paradox files
	/// </summary>
	internal class ParadoxPXHeader
	{
		#region offset 0x00 (file)
		public UInt16 recordSize;
		public UInt16 headerSize;
		public byte fileType;
		public byte maxTableSize;
		public int numRecords;
		public UInt16 nextBlock;
		public UInt16 fileBlocks;
		public UInt16 firstBlock;
		public UInt16 lastBlock;
		public UInt16 unknown12x13;
		public byte modifiedFlags1;
		public byte indexFieldNumber;
		public int primaryIndexWorkspace;
		public int unknownPtr1A;
		public UInt16 indexRoot;
		public byte numIndexLevels;
		public Int16 numFields;
		public Int16 primaryKeyFields;
		public int encryption1;
		public byte sortOrder;
		public byte modifiedFlags2;
		public byte unknown2B;
		public byte unknown2C;
		public byte changeCount1;
		public byte changeCount2;
		public byte unknown2F;
	
		public int tableNamePtrPtr;
	
		public int fldInfoPtr;

		public byte writeProtected;			//  0 if normal, 1 if R-Only or Locked
		public byte fileVersionID;			//  0x05 (dbase V/tables v4),
		                                        //  0x06 (dbase VII/tables v5)
		                                        //  0x09 (tables v7, IM2000)
		public UInt16 maxBlocks;               	//  @ 3A-3B (file's max blocks)
		public byte unknown3C;              //  @ 3C unknown, usually 0xD1

		public byte auxPasswords;           	//  @ 3D aux passwords followed, 0 if none
		public byte unknown3E;              	//  @ 3E unknown, usually 0x00 (?)
		public byte unknown3F;              	//  @ 3F unknown, usually 0x40 (?)
	
		public int cryptInfoStartPtr;
	
		public int cryptInfoEndPtr;
	
		public byte unknown48;              //  @ 48(72dec)   unknown
		public int autoInc;                 //  @ 49-4C auto-increment shortword (low word)
		public UInt16 firstFreeBlock;          //  @ 4D-4E first block in the subfile free list
		public byte indexUpdateRequired;    //  @ 4F 0x00= normal, 0x01= maintained
		public byte unknown50;              //  @ 50 ptr to last array block for (?)
		public UInt16 realHeaderSize;          //  @ 51-52 actual 'write-down-able' header size
		public byte unknown53;              //  @ 0x53 ptr to block for (?), < fileblocks
		public byte unknown54;              //  @ 0x54 ptr to block for (?), < fileblocks
		public byte refIntegrity;           //  @ 0x55 0x0C = RI used
		public byte unknown56;              //  @ 0x56 dirty flag (0x00 if updating)
		public byte unknown57;              //  @ 0x57 0x01 if A>100 records added since update
		#endregion


		public virtual void Read( BinaryReader file )
		{


			this.recordSize   = file.ReadUInt16();
			
			// @ 0x02-0x03
			this.headerSize  = file.ReadUInt16();
			// @ 0x04
			this.fileType  = file.ReadByte();
			// @ 0x05
			this.maxTableSize  = file.ReadByte();
			// @ 0x06-0x09
			this.numRecords  = file.ReadInt32();
			// @ 0x0a-0xb
			this.nextBlock  = file.ReadUInt16();
			// @ 0x0c-0xd
			this.fileBlocks  = file.ReadUInt16();
			// @ 0x0e-0xf
			this.firstBlock	  = file.ReadUInt16();
			// @ 0x10-11
			this.lastBlock	  = file.ReadUInt16();
			
			// @ 0x12-13   unknown
			this.unknown12x13  = file.ReadUInt16();
			// @ 0x14 modified flags 1
			this.modifiedFlags1  = file.ReadByte();
			// 0x15 index field number (unneeded)
			this.indexFieldNumber  = file.ReadByte();
			this.primaryIndexWorkspace  = file.ReadInt32();
			this.unknownPtr1A  = file.ReadInt32();
			this.indexRoot	  = file.ReadUInt16();
			this.numIndexLevels   = file.ReadByte();
			this.numFields  = file.ReadInt16();
			this.primaryKeyFields	  = file.ReadInt16();
			this.encryption1  = file.ReadInt32();
			this.sortOrder   = file.ReadByte();
			this.modifiedFlags2  = file.ReadByte();
			this.unknown2B   = file.ReadByte();   // 2b Unknown
			this.unknown2C   = file.ReadByte();   // 2c (1 for keyed tables)
			this.changeCount1   = file.ReadByte();
			this.changeCount2   = file.ReadByte();
			this.unknown2F   = file.ReadByte();   // 2F Unknown
			this.tableNamePtrPtr	  = file.ReadInt32();
			this.fldInfoPtr  = file.ReadInt32();
			this.writeProtected   = file.ReadByte();   //  0 if normal, 1 if R-Only or Locked
			this.fileVersionID   = file.ReadByte();   //  0x05 (dbase V/tables v4),
			this.maxBlocks	  = file.ReadUInt16();   //@ 3A-3B
			this.unknown3C   = file.ReadByte();   //@ 3C

			this.auxPasswords   = file.ReadByte();   //@ 3D aux passwords followed, 0 if none
			this.unknown3E   = file.ReadByte();   //@ 3E unknown, usually 0x00 (?)
			this.unknown3F   = file.ReadByte();   //  @ 3F unknown, usually 0x40 (?)
			this.cryptInfoStartPtr   = file.ReadInt32();
			this.cryptInfoEndPtr  = file.ReadInt32();
			this.unknown48   = file.ReadByte();
			this.autoInc  = file.ReadInt32();
			this.firstFreeBlock   = file.ReadUInt16();
			this.indexUpdateRequired   = file.ReadByte();
			this.unknown50   = file.ReadByte();
			this.realHeaderSize   = file.ReadUInt16();
			this.unknown53   = file.ReadByte();
			this.unknown54   = file.ReadByte();
			this.refIntegrity   = file.ReadByte();
			this.unknown56   = file.ReadByte();
			this.unknown57   = file.ReadByte();
		}
	}

	#endregion

	#region InternalUtils
	/// <summary>
	/// Any generic methods that can be used in the Paradox Provider namespace
	/// </summary>
	public static class ParadoxUtils
	{
		/// <summary>
		/// Reads the whole string from the current position of the stream: terminates
		/// at the first encountered \x0 char.
		/// </summary>
		/// <param name="file"></param>
		/// <returns></returns>
		public static string ReadString( BinaryReader file )
		{
			StringBuilder sb = new StringBuilder();
			char c;
			while( (c = file.ReadChar()) != 0 )
				sb.Append(c);

			return sb.ToString();
		}

		public static long CopyBytes( System.IO.Stream source, System.IO.Stream destination, long length )
		{
			byte[] buffer = new byte[Math.Min( 1024, length )];
			long totalBytesCopied = 0;

			long remaining = length;
			int bytesRead;

			while( 0 != (bytesRead = source.Read( buffer, 0, (int)Math.Min(remaining, buffer.Length) ) ) )
			{
				destination.Write( buffer, 0, bytesRead );
				totalBytesCopied += bytesRead;
				remaining -= bytesRead;
			}

			return totalBytesCopied;
		}

		/// <summary>
		/// Reads an integer stored in the DB format from the buffer
		/// </summary>
		/// <param name="buffer">A buffer to read from</param>
		/// <param name="offset">Offset in the buffur where the integer starts</param>
		/// <param name="numBytes">How many bytes it has: must be [1..4]</param>
		/// <returns>Integer that represents the DB-stored integer. If it represents
		/// a field with NULL value, NULL is returned!!!</returns>
		public static int? GetDBInt( byte[] buffer, int offset, int numBytes )
		{
			int? val = 0;
			
			// first, set the 128 bit to 0 and do some logical calculation to preserve the signum
			val = buffer[offset] & 127;
			for( int i = 1; i < numBytes; i++ )
			{
				val = val * 256;

				// Add the next byte
				int res = buffer[offset + i];
				val += res;      
			}

			int signum = (buffer[offset] & 128) != 0 ? 1 : -1;

			// non-initialized DB values are equal to
			// a large negative number
			if(val==0 && signum < 0)
				return null;

			// negative values are stored as two's complement with the top bit cleared
			return signum > 0 ? val : (int)(val.Value - (1L << (8 * numBytes - 1)));
		}
	}


	#endregion
}
