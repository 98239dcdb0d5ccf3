using RecDataPro;
using System;

namespace bravaDor.RecDataPro.DataStruct
{
	/// <summary>
	///  一包数据的结构
	/// </summary>
	public struct MessagePack
	{			
		/// <summary>
		/// The packet layout is Stx, Status, PckType, Length, Data, CheckSum, Etx. Length counts
		/// from the status byte through the length byte.
		/// </summary>
		public byte Stx;	                //1B	Message start character \n
		public byte Status;                 //1B  包状态，指示包的故障类型     
        public byte PckType;                //1B  数据包类型

//Packet Data Length Byte count from status byte through length byte(17+n-1)
//Packet Data Variable length data packet
//Checksum Packet checksum includes all bytes from status byte
//through the last data byte.

        public byte Length;                 //1B  数据包长度

        /// <summary>
        /// Holds Length-related n bytes. A byte-sized Length limits the packet size.
        /// </summary>
        public byte[] Data;                 //nB  数据p比较长度
        /// <summary>
        /// Covers all bytes from the status byte through the last data byte.
        /// </summary>
        public byte CheckSum;               //校验和	
		public byte Etx;						
	}
}
