/*
 * Each frame, once GameScene.initEnd is set and VarG.aelita.isVirt() is true, moves the UI line's
 * second point to the guide's screen position.
 */
namespace UnityEngine.UI.Extensions
{
    public class LineRendererObject : MonoBehaviour
    {
		
		public UILineRenderer uil;

		void Start()
		{
		}

		public LineRendererObject()
		{
		}

		void Update()
		{
			if(GameScene.initEnd && VarG.aelita.isVirt())
			{
				// Only x and y from strategyCam's projection are kept, dropping depth; point 0 is
				// not changed here.
				uil.Points[1] = new UnityEngine.Vector2(GameScene.Instance.strategyCam.WorldToScreenPoint(VarG.aelita.GetGuide().transform.position).x, GameScene.Instance.strategyCam.WorldToScreenPoint(VarG.aelita.GetGuide().transform.position).y);
			}
		}
    }
}
