// Stands in for DOTween's enums (Ease, LoopType, RotateMode): the values the game's scripts name.
namespace DG.Tweening
{
	public enum Ease
	{
		Unset,
		Linear,
		InSine,
		OutSine,
		InOutSine,
		InQuad,
		OutQuad,
		InOutQuad,
		InCubic,
		OutCubic,
		InOutCubic,
		InQuart,
		OutQuart,
		InOutQuart,
		OutQuint,
		OutExpo,
		InOutExpo,
		InCirc,
		InOutCirc,
		OutBack,
		InOutElastic,
		InBounce,
		OutBounce,
		InOutBounce
	}

	public enum LoopType
	{
		Restart,
		Yoyo
	}

	public enum RotateMode
	{
		/// <summary>Takes the shortest way to the end rotation, never more than 360 degrees.</summary>
		Fast,
		/// <summary>Uses the end angles as they are, so a tween can turn beyond 360 degrees.</summary>
		FastBeyond360
	}
}
