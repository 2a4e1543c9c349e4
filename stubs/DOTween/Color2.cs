// Stands in for DOTween's Color2: a pair of colours, such as a LineRenderer's start and end colours.
using UnityEngine;

namespace DG.Tweening
{
	public struct Color2
	{
		public Color ca;
		public Color cb;

		public Color2(Color ca, Color cb)
		{
			this.ca = ca;
			this.cb = cb;
		}
	}
}
