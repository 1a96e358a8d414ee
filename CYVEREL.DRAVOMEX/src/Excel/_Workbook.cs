namespace Excel
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Excel;

	/// <summary>
	/// The _Workbook interface represents an open workbook in an instance of Excel.
	/// </summary>
	[Guid("000208DA-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeIdentifier]
	[ComImport]
	public interface _Workbook
	{
		// --------------------------------------------------------------------
		// _Workbook members -> PropertyGetterss
		// --------------------------------------------------------------------

		/// <summary>
		/// Returns an Object that represents the active sheet (the sheet on top) in the specified window or in
		/// the active window. If the window isn't displaying a worksheet, this property returns <c>Nothing</c>.
		/// Read-only.
		/// </summary>
		[DispId(307)]
		object ActiveSheet
		{
			[DispId(307), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		// --------------------------------------------------------------------
		// _Workbook members -> Functions
		// --------------------------------------------------------------------

		[DispId(277), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), LCIDConversion(3)]
		void Close([In, MarshalAs(UnmanagedType.Struct), Optional] object SaveChanges, [In, MarshalAs(UnmanagedType.Struct), Optional] object Filename, [In, MarshalAs(UnmanagedType.Struct), Optional] object RouteWorkbook);

		// --------------------------------------------------------------------
		// _Workbook members -> PropertyPutGetterss
		// --------------------------------------------------------------------

		[DispId(485)]
		Excel.Sheets Sheets
		{
			[DispId(485), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1925), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), LCIDConversion(12)]
		void SaveAs([In, MarshalAs(UnmanagedType.Struct), Optional] object Filename, [In, MarshalAs(UnmanagedType.Struct), Optional] object FileFormat, [In, MarshalAs(UnmanagedType.Struct), Optional] object Password, [In, MarshalAs(UnmanagedType.Struct), Optional] object WriteResPassword, [In, MarshalAs(UnmanagedType.Struct), Optional] object ReadOnlyRecommended, [In, MarshalAs(UnmanagedType.Struct), Optional] object CreateBackup, [In, DefaultParameterValue(Excel.XlSaveAsAccessMode.xlNoChange), Optional] Excel.XlSaveAsAccessMode AccessMode, [In, MarshalAs(UnmanagedType.Struct), Optional] object ConflictResolution, [In, MarshalAs(UnmanagedType.Struct), Optional] object AddToMru, [In, MarshalAs(UnmanagedType.Struct), Optional] object TextCodepage, [In, MarshalAs(UnmanagedType.Struct), Optional] object TextVisualLayout, [In, MarshalAs(UnmanagedType.Struct), Optional] object Local);
	}


	/// <summary>
	/// The Workbooks collection contains all the Workbook objects currently open in Microsoft Excel.
	/// </summary>
	[Guid("000208DB-0000-0000-C000-000000000046"), DefaultMember("_Default"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComImport]
	public interface Workbooks : IEnumerable
	{
		// --------------------------------------------------------------------
		// Workbooks members -> function
		// --------------------------------------------------------------------
		/// <summary>
		/// Creates a new workbook.
		/// Return type: Workbook
		/// </summary>
		[DispId(181), LCIDConversion(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Excel.Workbook Add([Optional, In, MarshalAs(UnmanagedType.Struct)] object Template);

	}


	/// <summary>
	/// A collection of all the Sheet objects in the specified or active workbook.
	/// </summary>
	[Guid("000208D7-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComImport]
	public interface Sheets : IEnumerable
	{
		// --------------------------------------------------------------------
		// Sheets members -> PropertyGetters
		// --------------------------------------------------------------------

		/// <summary>
		/// Returns a specific member of a collection.
		/// Return type: IDispatch
		/// </summary>
		[DispId(0), IndexerName("_Default")]
		object this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

	}


	/// <summary>
	/// The Range object represents a cell, a range of cells, a row, a column, or a 3D range.
	/// </summary>
	[Guid("00020846-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier]
	[ComImport]
	public interface Range
	{
		/// <summary>
		/// Returns or sets a specific member of a collection.
		/// Return type: Variant
		/// </summary>
		[DispId(0), IndexerName("_Default")]
		object this[[In, MarshalAs(UnmanagedType.Struct), Optional] object RowIndex, [In, MarshalAs(UnmanagedType.Struct), Optional] object ColumnIndex]
		{
			[DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In, Optional, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		// --------------------------------------------------------------------
		// Range members -> PropertyGetters
		// --------------------------------------------------------------------

		/// <summary>
		/// Returns the format code for the object as a string in the language of the macro.
		/// Read-write Variant.
		/// </summary>
		[DispId(1097)]
		object NumberFormatLocal
		{
			[DispId(1097), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(1097), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}
		// --------------------------------------------------------------------
		// Range members -> PropertyPutGetters
		// --------------------------------------------------------------------

		/// <summary>
		/// Returns or sets the width of all columns in the specified range, measured as the average width of a
		/// standard font character. 
		/// Value type: Variant
		/// </summary>
		[DispId(242)]
		object ColumnWidth
		{
			[DispId(242), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(242), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}
	}

	[TypeIdentifier("00020813-0000-0000-c000-000000000046", "Excel.XlSaveAsAccessMode")]
	public enum XlSaveAsAccessMode
	{
		xlExclusive = 3,
		xlNoChange = 1,
		xlShared = 2,
	}

}
