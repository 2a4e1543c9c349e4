// Stands in for UI Extensions' UIPrimitiveBase: the base of graphics that build their own mesh (DiamondGraph, UILineRenderer).
namespace UnityEngine.UI.Extensions
{
	public class UIPrimitiveBase : MaskableGraphic
	{
		// Mesh hooks that DiamondGraph overrides.
		protected virtual void __BB_OBFUSCATOR_0(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_1(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_3(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_6(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_11(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_12(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_15(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_18(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_19(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_20(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_22(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_23(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_25(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_26(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_30(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_32(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_33(VertexHelper vh) { }
		protected virtual void __BB_OBFUSCATOR_34(VertexHelper vh) { }
	}
}
