/*
 * Two sort choices whose explicit values, 0 and 1, are what clients pass.
 */
using System;
using System.Runtime.InteropServices;

namespace CLObjects
{
	[Guid("AA639C62-F92D-4500-9789-01B95D1009BF")]
	public enum LineNumberSorts
	{
        customerLineNumber = 0,
        OrderLineNumber = 1
	}
}
