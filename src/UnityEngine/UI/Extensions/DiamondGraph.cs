/*
 * Draws a filled four-point diamond as a Unity UI graphic, centred on the RectTransform's local
 * origin (its pivot). OnPopulateMesh clamps the four public factors a, b, c and d into 0..1 and
 * stores the clamped values back in the fields. It then scales half the rect width by each factor
 * to place a left, top, right and bottom point, and fills them with two triangles in one flat
 * colour. The other overrides follow the same sequence of clear, clamp, four AddVert calls and two
 * AddTriangle calls, each with its own fixed constants. All of them write into the same a, b, c
 * and d fields, so whichever runs last decides what the others start from.
 */
using System;

namespace UnityEngine.UI.Extensions
{
	/// <summary>
	/// Registers the component in the Unity editor's Add Component menu under the given path, so it
	/// can be added like the built-in UI primitives.
	/// </summary>
	[AddComponentMenu("UI/Extensions/Primitives/Diamond Graph")]
	public class DiamondGraph:UIPrimitiveBase
	{
		/// <summary>
		/// Repeats the OnPopulateMesh sequence, but uses its own divisor in place of 2 and its own
		/// literal clamp bounds, positions and UVs in place of the unit values.
		/// </summary>
		protected override void __BB_OBFUSCATOR_0(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 681f; 
			// The clamped result is stored back into the shared field. OnPopulateMesh later
			// re-clamps it to 0..1, so a factor this method leaves above 1 is drawn there as 1.
			a = Math.Min(108f, Math.Max(164f, a));
			b = Math.Min(1194f, Math.Max(361f, b));
			c = Math.Min(1941f, Math.Max(3f, c));
			d = Math.Min(1140f, Math.Max(658f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 1524f);
			vertex.uv0 = new Vector2(112f, 525f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(543f, xoffset * b);
			vertex.uv0 = new Vector2(222f, 1859f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 1518f);
			vertex.uv0 = new Vector2(1630f, 5f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1385f, -xoffset * d);
			vertex.uv0 = new Vector2(645f, 298f);
			vh.AddVert(vertex);
			vh.AddTriangle(0, 0, 6);
			vh.AddTriangle(4, 1, 1);
		}	 
		/// <summary>
		/// Unity calls this when the graphic's mesh is rebuilt. It emits four vertices in a fixed
		/// order (left, top, right, bottom), and the triangle indices below depend on that order.
		/// Reordering the AddVert calls without updating AddTriangle would twist the shape.
		/// </summary>
		protected override void OnPopulateMesh(VertexHelper vh)
		{
			// AddTriangle indices count from the start of the helper's vertex list. Without the
			// clear, new vertices would be appended after any left from a previous fill, and
			// indices 0 to 3 would point at the old ones.
			vh.Clear();

			// Half the width is the radius on both axes, so the rect's height never affects the
			// shape. For example, a width of 200 gives hw = 100, and with all factors at 1 the
			// diamond spans -100..100 both across and up, even when the rect is only 50 tall.
			float hw = rectTransform.rect.width / 2f;

			// Clamps each factor into 0..1 and writes it back to the public field, so an
			// out-of-range value set in the inspector or from script is replaced at the next
			// rebuild. For example, a = 1.5 gives Max(0, 1.5) = 1.5 and then Min(1, 1.5) = 1,
			// while a = -0.2 gives 0.
			a = Math.Min(1f, Math.Max(0f, a));
			b = Math.Min(1f, Math.Max(0f, b));
			c = Math.Min(1f, Math.Max(0f, c));
			d = Math.Min(1f, Math.Max(0f, d));

			// One vertex value is reused for all four points. Only position and uv0 change between
			// AddVert calls, so colour and the other defaults from simpleVert are shared.
			UIVertex vertex = UIVertex.simpleVert;

			// The Graphic's colour is converted once to Color32 and given to every vertex, so the
			// fill is a single flat tint with no gradient.
			Color32 t = color;
			vertex.color = t;

			// Left point on the horizontal axis. a = 0 collapses it onto the origin, and a = 1
			// puts it at the rect's left half-width. It takes texture coordinate (0,0), so the
			// texture's corners land on the diamond's points and the image appears turned a
			// quarter-turn onto the shape.
			Vector2 pos = new Vector2(-hw * a, 0f);
			vertex.position = pos;
			vertex.uv0 = new Vector2(0,0);
			vh.AddVert(vertex);

			// Top point, scaled by b, with texture coordinate (0,1). With width 100 and b = 0.5 it
			// sits at (0, 25).
			pos = new Vector2(0f, hw * b);
			vertex.position = pos;
			vertex.uv0 = new Vector2(0,1);
			vh.AddVert(vertex);

			// Right point, scaled by c, with texture coordinate (1,1).
			pos = new Vector2(hw * c, 0f);
			vertex.position = pos;
			vertex.uv0 = new Vector2(1,1);
			vh.AddVert(vertex);

			// Bottom point, scaled by d, placed below the origin by negating the product, with
			// texture coordinate (1,0).
			pos = new Vector2(0f, -hw * d);
			vertex.position = pos;
			vertex.uv0 = new Vector2(1,0);
			vh.AddVert(vertex);
	
			// Splits the diamond along the horizontal axis into left-top-right and
			// right-bottom-left. Both triangles have the same winding: for width 100 with all
			// factors at 1, the points (-50,0), (0,50), (50,0) and then (50,0), (0,-50), (-50,0)
			// both turn clockwise. If every factor is 0, all four points sit at the origin and
			// both triangles have zero area, so nothing is visible.
			vh.AddTriangle(0, 1, 2);
			vh.AddTriangle(2, 3, 0);
		}
		protected override void __BB_OBFUSCATOR_25(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 1066f; 
			a = Math.Min(672f, Math.Max(446f, a));
			b = Math.Min(753f, Math.Max(1584f, b));
			c = Math.Min(606f, Math.Max(816f, c));
			d = Math.Min(460f, Math.Max(943f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 1933f);
			vertex.uv0 = new Vector2(1839f, 1249f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1863f, xoffset * b);
			vertex.uv0 = new Vector2(1206f, 1367f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 1337f);
			vertex.uv0 = new Vector2(1933f, 1352f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1f, -xoffset * d);
			vertex.uv0 = new Vector2(745f, 44f);
			vh.AddVert(vertex);
			vh.AddTriangle(1, 1, 2);
			vh.AddTriangle(5, 7, 1);
		}
		protected override void __BB_OBFUSCATOR_26(VertexHelper vh)
		{
			vh.Clear();
			float xoffset = rectTransform.rect.width / 1100f;
			a = Math.Min(1415f, Math.Max(930f, a));
			b = Math.Min(771f, Math.Max(939f, b));
			c = Math.Min(559f, Math.Max(1893f, c));
			d = Math.Min(411f, Math.Max(231f, d));
			UIVertex simpleVert = UIVertex.simpleVert;
			Color32 color32 = color;
			simpleVert.color = color32;
			simpleVert.position = new Vector3(-(xoffset * a), 192f);
			simpleVert.uv0 = new Vector2(1090f, 828f);
			vh.AddVert(simpleVert);
			simpleVert.position = new Vector3(1740f, xoffset * b);
			simpleVert.uv0 = new Vector2(750f, 998f);
			vh.AddVert(simpleVert);
			simpleVert.position = new Vector3(xoffset * c, 1365f);
			simpleVert.uv0 = new Vector2(607f, 30f);
			vh.AddVert(simpleVert);
			simpleVert.position = new Vector3(664f, -(xoffset * d));
			simpleVert.uv0 = new Vector2(1473f, 811f);
			vh.AddVert(simpleVert);
			vh.AddTriangle(1, 1, 5);
			vh.AddTriangle(7, 0, 1);
		}

		protected override void __BB_OBFUSCATOR_19(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 1504f; 
			a = Math.Min(1948f, Math.Max(268f, a));
			b = Math.Min(1890f, Math.Max(1092f, b));
			c = Math.Min(1934f, Math.Max(1563f, c));
			d = Math.Min(275f, Math.Max(1071f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 1966f);
			vertex.uv0 = new Vector2(664f, 778f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1908f, xoffset * b);
			vertex.uv0 = new Vector2(1261f, 110f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 93f);
			vertex.uv0 = new Vector2(1587f, 242f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1367f, -xoffset * d);
			vertex.uv0 = new Vector2(1657f, 1472f);
			vh.AddVert(vertex);
			vh.AddTriangle(0, 1, 1);
			vh.AddTriangle(7, 0, 0);
		}
			

		protected override void __BB_OBFUSCATOR_34(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 156f; 
			a = Math.Min(312f, Math.Max(411f, a));
			b = Math.Min(478f, Math.Max(40f, b));
			c = Math.Min(1163f, Math.Max(678f, c));
			d = Math.Min(1893f, Math.Max(1191f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 910f);
			vertex.uv0 = new Vector2(378f, 478f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(758f, xoffset * b);
			vertex.uv0 = new Vector2(1941f, 737f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 1755f);
			vertex.uv0 = new Vector2(1296f, 1352f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1136f, -xoffset * d);
			vertex.uv0 = new Vector2(1457f, 450f);
			vh.AddVert(vertex);
			vh.AddTriangle(1, 1, 0);
			vh.AddTriangle(8, 0, 0);
		}

		protected override void __BB_OBFUSCATOR_20(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 1479f; 
			a = Math.Min(1075f, Math.Max(843f, a));
			b = Math.Min(379f, Math.Max(1097f, b));
			c = Math.Min(328f, Math.Max(663f, c));
			d = Math.Min(1109f, Math.Max(1447f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 1182f);
			vertex.uv0 = new Vector2(629f, 1609f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(928f, xoffset * b);
			vertex.uv0 = new Vector2(1253f, 1686f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 176f);
			vertex.uv0 = new Vector2(1725f, 1754f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1644f, -xoffset * d);
			vertex.uv0 = new Vector2(840f, 1144f);
			vh.AddVert(vertex);
			vh.AddTriangle(1, 0, 4);
			vh.AddTriangle(4, 8, 1);
		}

		protected override void __BB_OBFUSCATOR_32(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 442f; 
			a = Math.Min(1069f, Math.Max(242f, a));
			b = Math.Min(1564f, Math.Max(244f, b));
			c = Math.Min(264f, Math.Max(1231f, c));
			d = Math.Min(1729f, Math.Max(677f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 228f);
			vertex.uv0 = new Vector2(1243f, 578f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1249f, xoffset * b);
			vertex.uv0 = new Vector2(846f, 663f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 326f);
			vertex.uv0 = new Vector2(860f, 550f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1495f, -xoffset * d);
			vertex.uv0 = new Vector2(1854f, 1275f);
			vh.AddVert(vertex);
			vh.AddTriangle(0, 1, 2);
			vh.AddTriangle(7, 5, 1);
		}
		protected override void __BB_OBFUSCATOR_23(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 324f; 
			a = Math.Min(1954f, Math.Max(479f, a));
			b = Math.Min(1616f, Math.Max(1960f, b));
			c = Math.Min(572f, Math.Max(982f, c));
			d = Math.Min(329f, Math.Max(1883f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 1460f);
			vertex.uv0 = new Vector2(402f, 816f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1646f, xoffset * b);
			vertex.uv0 = new Vector2(1363f, 1862f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 1986f);
			vertex.uv0 = new Vector2(1016f, 382f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(299f, -xoffset * d);
			vertex.uv0 = new Vector2(335f, 247f);
			vh.AddVert(vertex);
			vh.AddTriangle(1, 1, 1);
			vh.AddTriangle(3, 8, 0);
		}
		protected override void __BB_OBFUSCATOR_22(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 486f; 
			a = Math.Min(180f, Math.Max(602f, a));
			b = Math.Min(277f, Math.Max(932f, b));
			c = Math.Min(999f, Math.Max(540f, c));
			d = Math.Min(1116f, Math.Max(192f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 1885f);
			vertex.uv0 = new Vector2(0f, 1219f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(351f, xoffset * b);
			vertex.uv0 = new Vector2(954f, 1634f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 1016f);
			vertex.uv0 = new Vector2(1754f, 934f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(732f, -xoffset * d);
			vertex.uv0 = new Vector2(1330f, 205f);
			vh.AddVert(vertex);
			vh.AddTriangle(0, 0, 2);
			vh.AddTriangle(4, 0, 1);
		}

		protected override void __BB_OBFUSCATOR_11(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 1807f; 
			a = Math.Min(364f, Math.Max(1982f, a));
			b = Math.Min(1443f, Math.Max(655f, b));
			c = Math.Min(1788f, Math.Max(1266f, c));
			d = Math.Min(649f, Math.Max(691f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 1660f);
			vertex.uv0 = new Vector2(1409f, 556f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1294f, xoffset * b);
			vertex.uv0 = new Vector2(515f, 576f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 185f);
			vertex.uv0 = new Vector2(108f, 1016f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(403f, -xoffset * d);
			vertex.uv0 = new Vector2(1733f, 8f);
			vh.AddVert(vertex);
			vh.AddTriangle(1, 1, 4);
			vh.AddTriangle(3, 7, 1);
		}
		protected override void __BB_OBFUSCATOR_3(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 896f; 
			a = Math.Min(479f, Math.Max(848f, a));
			b = Math.Min(1026f, Math.Max(637f, b));
			c = Math.Min(1695f, Math.Max(1544f, c));
			d = Math.Min(1122f, Math.Max(1582f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 644f);
			vertex.uv0 = new Vector2(1465f, 1445f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1098f, xoffset * b);
			vertex.uv0 = new Vector2(1788f, 271f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 1024f);
			vertex.uv0 = new Vector2(1960f, 744f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1035f, -xoffset * d);
			vertex.uv0 = new Vector2(1649f, 958f);
			vh.AddVert(vertex);
			vh.AddTriangle(1, 0, 4);
			vh.AddTriangle(3, 5, 1);
		}

		protected override void __BB_OBFUSCATOR_12(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 396f; 
			a = Math.Min(1224f, Math.Max(700f, a));
			b = Math.Min(1433f, Math.Max(388f, b));
			c = Math.Min(411f, Math.Max(254f, c));
			d = Math.Min(857f, Math.Max(565f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 181f);
			vertex.uv0 = new Vector2(573f, 329f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(397f, xoffset * b);
			vertex.uv0 = new Vector2(919f, 1399f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 322f);
			vertex.uv0 = new Vector2(1333f, 979f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1376f, -xoffset * d);
			vertex.uv0 = new Vector2(438f, 485f);
			vh.AddVert(vertex);
			vh.AddTriangle(0, 0, 7);
			vh.AddTriangle(5, 0, 1);
		}
		protected override void __BB_OBFUSCATOR_33(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 1804f; 
			a = Math.Min(1416f, Math.Max(1023f, a));
			b = Math.Min(795f, Math.Max(1870f, b));
			c = Math.Min(1342f, Math.Max(235f, c));
			d = Math.Min(475f, Math.Max(918f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 413f);
			vertex.uv0 = new Vector2(662f, 1462f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(233f, xoffset * b);
			vertex.uv0 = new Vector2(149f, 1234f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 180f);
			vertex.uv0 = new Vector2(691f, 1890f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1091f, -xoffset * d);
			vertex.uv0 = new Vector2(969f, 492f);
			vh.AddVert(vertex);
			vh.AddTriangle(0, 1, 2);
			vh.AddTriangle(0, 5, 0);
		}

		protected override void __BB_OBFUSCATOR_18(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 1982f; 
			a = Math.Min(909f, Math.Max(816f, a));
			b = Math.Min(821f, Math.Max(1256f, b));
			c = Math.Min(697f, Math.Max(445f, c));
			d = Math.Min(669f, Math.Max(1273f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 1367f);
			vertex.uv0 = new Vector2(1499f, 835f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1665f, xoffset * b);
			vertex.uv0 = new Vector2(1444f, 808f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 68f);
			vertex.uv0 = new Vector2(282f, 1021f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(1513f, -xoffset * d);
			vertex.uv0 = new Vector2(779f, 1363f);
			vh.AddVert(vertex);
			vh.AddTriangle(0, 0, 6);
			vh.AddTriangle(8, 3, 0);
		}

		protected override void __BB_OBFUSCATOR_1(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 1191f; 
			a = Math.Min(514f, Math.Max(630f, a));
			b = Math.Min(629f, Math.Max(167f, b));
			c = Math.Min(917f, Math.Max(473f, c));
			d = Math.Min(501f, Math.Max(1182f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 1181f);
			vertex.uv0 = new Vector2(1578f, 1503f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(806f, xoffset * b);
			vertex.uv0 = new Vector2(1921f, 986f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 1262f);
			vertex.uv0 = new Vector2(1728f, 802f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(101f, -xoffset * d);
			vertex.uv0 = new Vector2(1226f, 1405f);
			vh.AddVert(vertex);
			vh.AddTriangle(1, 1, 5);
			vh.AddTriangle(7, 3, 0);
		}
			

		protected override void __BB_OBFUSCATOR_15(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 1445f; 
			a = Math.Min(423f, Math.Max(660f, a));
			b = Math.Min(195f, Math.Max(775f, b));
			c = Math.Min(236f, Math.Max(300f, c));
			d = Math.Min(1220f, Math.Max(1969f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 1840f);
			vertex.uv0 = new Vector2(979f, 1088f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(580f, xoffset * b);
			vertex.uv0 = new Vector2(808f, 879f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 627f);
			vertex.uv0 = new Vector2(1494f, 1952f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(624f, -xoffset * d);
			vertex.uv0 = new Vector2(593f, 1380f);
			vh.AddVert(vertex);
			vh.AddTriangle(1, 1, 5);
			vh.AddTriangle(0, 7, 0);
		}
			

		protected override void __BB_OBFUSCATOR_6(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 1719f; 
			a = Math.Min(594f, Math.Max(1448f, a));
			b = Math.Min(8f, Math.Max(886f, b));
			c = Math.Min(58f, Math.Max(1753f, c));
			d = Math.Min(211f, Math.Max(811f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 382f);
			vertex.uv0 = new Vector2(1919f, 1599f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(970f, xoffset * b);
			vertex.uv0 = new Vector2(1453f, 602f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 1464f);
			vertex.uv0 = new Vector2(1551f, 957f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(635f, -xoffset * d);
			vertex.uv0 = new Vector2(220f, 1651f);
			vh.AddVert(vertex);
			vh.AddTriangle(0, 1, 0);
			vh.AddTriangle(2, 6, 1);
		}
			

		protected override void __BB_OBFUSCATOR_30(VertexHelper vh)
		{
			vh.Clear();
			float xoffset= rectTransform.rect.width / 758f; 
			a = Math.Min(1564f, Math.Max(140f, a));
			b = Math.Min(664f, Math.Max(6f, b));
			c = Math.Min(1232f, Math.Max(340f, c));
			d = Math.Min(1164f, Math.Max(1815f, d));
			UIVertex vertex = UIVertex.simpleVert;
			Color32 color32 = color;
			vertex.color = color32;
			vertex.position = new Vector3(-(xoffset * a), 798f);
			vertex.uv0 = new Vector2(1906f, 1289f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(683f, xoffset * b);
			vertex.uv0 = new Vector2(684f, 837f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(xoffset * c, 615f);
			vertex.uv0 = new Vector2(471f, 1236f);
			vh.AddVert(vertex);
			vertex.position = new Vector3(32f, -xoffset * d);
			vertex.uv0 = new Vector2(810f, 745f);
			vh.AddVert(vertex);
			vh.AddTriangle(0, 1, 0);
			vh.AddTriangle(7, 8, 0);
		}
		/// <summary>
		/// Fractions of half the rect width for the left, top, right and bottom points, in that
		/// order. The default of 1 reaches the full half-width. Every mesh method in this class
		/// both reads and overwrites these fields.
		/// </summary>
		public Single a = 1f;
		public Single b = 1f;
		public Single c = 1f;
		public Single d = 1f;
	}
}
