using System;
using System.IO;

namespace TorroVel.Data.ParadoxDB
{
	class ParadoxDataBlock
	{
		protected ParadoxDBHeader m_Header;

		// File data
		private ushort nextBlock;
		private ushort prevBlock;
		private short addDataSize;
		public long startPosition;

		public ParadoxDataBlock(ParadoxDBHeader header)
		{
			m_Header = header;
		}

		/// <summary>
		/// Each block starts with a 6-byte header of next, previous and size fields.
		/// </summary>
		public void Read(BinaryReader file)
		{
			startPosition = file.BaseStream.Position;

			nextBlock = file.ReadUInt16();
			prevBlock = file.ReadUInt16();
			addDataSize = file.ReadInt16();
		}

		public int GetRecordsCount()
		{
			// E.g. addDataSize 60 with recordSize 30 gives 3 records; 0 still means one.
			return addDataSize / m_Header.recordSize + 1;
		}

		public Boolean IsLastBlock
		{
			get
			{
				return this.nextBlock == 0;
			}
		}

		public void Next(BinaryReader file)
		{
			// Follows the next-block link, not the file order. Blocks are numbered from 1 after the header
			// and have a fixed size, e.g. maxTableSize 4 gives 4096 bytes.
			long nextPosition = m_Header.headerSize + (nextBlock - 1) * m_Header.maxTableSize * 1024L;
			file.BaseStream.Position = nextPosition;
			this.Read(file);
		}
	}
}
