namespace Excel
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The workbook that Workbooks.Add returns: the _Workbook interface under its own name.
	/// </summary>
	[Guid("000208DA-0000-0000-C000-000000000046"), TypeIdentifier]
	[ComImport]
	public interface Workbook : _Workbook
	{
	}
}
