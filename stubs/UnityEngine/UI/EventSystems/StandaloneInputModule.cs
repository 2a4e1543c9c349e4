// Stand-in for UnityEngine.EventSystems.BaseInputModule and StandaloneInputModule: keeps the last pointer data per pointer id; there is no real pointer.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
	public abstract class BaseInputModule : UIBehaviour
	{
	}

	public class StandaloneInputModule : BaseInputModule
	{
		protected Dictionary<int, PointerEventData> m_PointerData = new Dictionary<int, PointerEventData>();

		protected PointerEventData GetLastPointerEventData(int id)
		{
			PointerEventData data;
			m_PointerData.TryGetValue(id, out data);
			return data;
		}
	}
}
