/*
 * Lets a list be saved and reloaded item by item through integer-array indexes named by
 * GetIndexes.
 */
namespace DravoTec.WinForms.Internal
{
	public interface IListPersist
	{
		int GetIndexes(out string[] indexesNames);
		void SetItem(int[] index, object item);
		void EnumeratedItemToIndex(object enumeratedItem, out int[] index, out object item);
		void Clear();
    object ItemFromIndex(int[] index);
	}
}
