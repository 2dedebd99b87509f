/*
 * A national-account record with a short, BSTR strings and two shorts placed between them,
 * marshalled in declared order.
 */
using System;
using System.Runtime.InteropServices;

namespace CLObjects
{
	[Guid("4E4DBA45-4F4A-4971-A899-761741E10931")]
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct NationalAccountBean
	{
		public short Changed;
		[MarshalAs(UnmanagedType.BStr)]
		public string GID;
		/// <summary>
		/// Sits at offset 8 on 32-bit and 12 on 64-bit, with AgentQuotable two bytes later and no
		/// padding between the two.
		/// </summary>
		public short Active;
		public short AgentQuotable;
		[MarshalAs(UnmanagedType.BStr)]
		public string Code;
		[MarshalAs(UnmanagedType.BStr)]
		public string CooperContact;
		[MarshalAs(UnmanagedType.BStr)]
		public string NAName;
		[MarshalAs(UnmanagedType.BStr)]
		public string SpecifyingCreditAgentGID;
		[MarshalAs(UnmanagedType.BStr)]
		public string AcctTypeCode;
		[MarshalAs(UnmanagedType.BStr)]
		public string SpecTypeCode;
	}
}
