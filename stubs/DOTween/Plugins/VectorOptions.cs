// Stands in for DOTween's tween options: snapping rounds the tweened value to whole numbers.
namespace DG.Tweening.Plugins.Options
{
	internal struct VectorOptions
	{
		internal bool snapping;
	}
}
