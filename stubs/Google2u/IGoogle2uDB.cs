// Stands in for Google2u's IGoogle2uDB: the interface of every generated spreadsheet database class.
namespace Google2u
{
	public interface IGoogle2uDB
	{
	}
}
