/*
 * Lets an Image accept UI raycasts only where its sprite's pixel under the pointer has nonzero
 * alpha. Each query maps the screen point to a texel inside the sprite's texture region and reads
 * that pixel.
 */
namespace UnityEngine.UI.Extensions
{
	[AddComponentMenu("UI/Extensions/Raycast Mask")]
	[RequireComponent(typeof(Image))]
	[RequireComponent(typeof(RectTransform))]
	public class RaycastMask : MonoBehaviour, ICanvasRaycastFilter
	{
		private Image _image;
		private Sprite _sprite;

		private void Start()
		{
			_image = GetComponent<Image>();
		}

		public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
		{
			_sprite = _image.sprite;

			var rt = (RectTransform)transform;

			Vector2 local;
			RectTransformUtility.ScreenPointToLocalPointInRectangle(transform as RectTransform, sp, eventCamera, out local);

			// Moves the origin from the pivot to the rect's bottom-left corner, e.g. pivot 0.5 and
			// width 100 turn local x -50 into 0.
			Vector2 p = new Vector2(local.x + rt.pivot.x * rt.rect.width, local.y + rt.pivot.y * rt.rect.height);

			var r = _sprite.textureRect;
			var rect = rt.rect;
			int x = 0;
			int y = 0;
			switch (_image.type)
			{
				case Image.Type.Simple:
					x = Mathf.FloorToInt(r.x + r.width * p.x / rect.width);
					y = Mathf.FloorToInt(r.y + r.height * p.y / rect.height);
					break;
				case Image.Type.Sliced:
					var b = _sprite.border;
					// Inside a border one rect unit maps to one texel. The middle stretches
					// proportionally between the borders.
					if (p.x < b.x)
						x = Mathf.FloorToInt(r.x + p.x);
					else if (p.x > rect.width - b.z)
						x = Mathf.FloorToInt(r.x + r.width - (rect.width - p.x));
					else
						x = Mathf.FloorToInt(r.x + b.x + (p.x - b.x) / (rect.width - b.x - b.z) * (r.width - b.x - b.z));

					if (p.y < b.y)
						y = Mathf.FloorToInt(r.y + p.y);
					else if (p.y > rect.height - b.w)
						y = Mathf.FloorToInt(r.y + r.height - (rect.height - p.y));
					else
						y = Mathf.FloorToInt(r.y + b.y + (p.y - b.y) / (rect.height - b.y - b.w) * (r.height - b.y - b.w));
					break;
				// Every other image type uses the same proportional mapping as Simple.
				default:
					x = Mathf.FloorToInt(r.x + r.width * p.x / rect.width);
					y = Mathf.FloorToInt(r.y + r.height * p.y / rect.height);
					break;
			}

			try
			{
				// An unreadable texture throws here, and the component then destroys itself,
				// ending this filtering.
				var color = _sprite.texture.GetPixel(x, y);
				return color.a > 0;
			}
			catch (UnityException)
			{
				Debug.LogWarning("Mask texture not readable, set your sprite to Texture Type 'Advanced' and check 'Read/Write Enabled'");
				Destroy(this);
				return false;
			}
		}
	}
}
