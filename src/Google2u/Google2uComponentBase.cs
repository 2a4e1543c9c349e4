using UnityEngine;
using System.Collections.Generic;

namespace Google2u
{
	// Token: 0x02000170 RID: 368
	public class Google2uComponentBase : MonoBehaviour
	{
		// Token: 0x060009AD RID: 2477 RVA: 0x0005882C File Offset: 0x00056C2C
		public virtual void AddRowGeneric(List<string> input)
		{
		}

		// Token: 0x060009AE RID: 2478 RVA: 0x0005882E File Offset: 0x00056C2E
		public virtual void Clear()
		{
		}
	}
}
