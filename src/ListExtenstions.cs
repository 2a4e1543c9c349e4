using System.Collections.Generic;

public static class ListExtenstions
{
	// ajoute tous les éléments donnés à la liste, dans l'ordre
	public static void AddMany<T>(this List<T> liste, params T[] elements)
	{
		liste.AddRange(elements);
	}
}
