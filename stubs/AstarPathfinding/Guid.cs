// Stand-in for A* Pathfinding Project's Pathfinding.Util.Guid: a 128-bit ID written and read as text.
namespace Pathfinding.Util {
	public struct Guid {
		readonly System.Guid value;

		public Guid (string str) {
			value = System.Guid.Parse(str);
		}

		public override string ToString () {
			return value.ToString();
		}
	}
}
