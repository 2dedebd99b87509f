/*
 * An address record whose fields marshal in declared order, each string as a COM BSTR.
 */
using System;
using System.Runtime.InteropServices;

namespace CLObjects
{
	[Guid("904A8FFB-6F0E-45F2-A6FB-F246BEE3F9E0")]
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct AddressBean
	{
		/// <summary>
		/// With Pack = 4, GID follows this two-byte short at offset 4 in both 32-bit and 64-bit
		/// processes.
		/// </summary>
		public short Changed;
		[MarshalAs(UnmanagedType.BStr)]
		public string GID;
		[MarshalAs(UnmanagedType.BStr)]
		public string CountryCode;
		[MarshalAs(UnmanagedType.BStr)]
		public string stateCode;
		[MarshalAs(UnmanagedType.BStr)]
		public string Address1;
		[MarshalAs(UnmanagedType.BStr)]
		public string Address2;
		[MarshalAs(UnmanagedType.BStr)]
		public string ZipCode;
		[MarshalAs(UnmanagedType.BStr)]
		public string City;
	}
}
