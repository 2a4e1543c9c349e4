// Stands in for Google2u's IGoogle2uRow: the interface of every generated spreadsheet row class.
namespace Google2u
{
	public interface IGoogle2uRow
	{
	}
}
