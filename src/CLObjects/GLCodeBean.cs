/*
 * A code record holding a short, three BSTR strings and a trailing short, laid out in declared
 * order.
 */
using System;
using System.Runtime.InteropServices;

namespace CLObjects
{
	[Guid("5941C5B3-7A51-47AF-BA83-874456AFBF3C")]
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct GLCodeBean
	{
        public short Changed;

        [MarshalAs(UnmanagedType.BStr)]
        public string GID;
        [MarshalAs(UnmanagedType.BStr)]
        public string Code;
        [MarshalAs(UnmanagedType.BStr)]
        public string Description;
        /// <summary>
        /// Starts at offset 16 on 32-bit and at offset 28 on 64-bit, which pads the struct to 20 or
        /// 32 bytes.
        /// </summary>
        public short MiscCharge;
	}
}
