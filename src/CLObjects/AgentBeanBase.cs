/*
 * An agent record made of a short followed by BSTR strings, marshalled in fixed declared order.
 */
using System;
using System.Runtime.InteropServices;

namespace CLObjects
{
	/// <summary>
	/// OrderBean embeds this struct by value, so adding, removing or reordering fields here changes
	/// the size and offsets of OrderBean as well.
	/// </summary>
	[Guid("2F110243-00D8-4BB5-BD5A-5A37B8A28A7D")]
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct AgentBeanBase
	{
		public short Changed;

		[MarshalAs(UnmanagedType.BStr)]
		public string abbName;
		[MarshalAs(UnmanagedType.BStr)]
		public string GID;
		[MarshalAs(UnmanagedType.BStr)]
		public string AgentID;
		[MarshalAs(UnmanagedType.BStr)]
		public string PartnerID;
		[MarshalAs(UnmanagedType.BStr)]
		public string CountryCode;
		[MarshalAs(UnmanagedType.BStr)]
		public string premiumPricingCode;
		[MarshalAs(UnmanagedType.BStr)]
		public string currencyCode;
		[MarshalAs(UnmanagedType.BStr)]
		public string Industry;
		[MarshalAs(UnmanagedType.BStr)]
		public string SalesGroup;
		[MarshalAs(UnmanagedType.BStr)]
		public string SalesOffice;
		[MarshalAs(UnmanagedType.BStr)]
		public string SalesOrganization;
	}
}
