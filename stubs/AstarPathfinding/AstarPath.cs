// Stand-in for A* Pathfinding Project's AstarPath component and the graph side it reaches: AstarData, NavGraph, RecastGraph,
// NNInfo, NNConstraint, GraphUpdateObject, GraphHitInfo, IRaycastableGraph and AstarMath.
// No graph is ever scanned: every point counts as walkable and paths are straight lines (see Paths.cs).
using System;
using System.Collections.Generic;
using Pathfinding;
using UnityEngine;

/** The pathfinding system of the scene; one at a time, reached through #active */
public class AstarPath : MonoBehaviour {
	/** The AstarPath of the scene */
	public static AstarPath active;

	/** Holds the graphs */
	public AstarData astarData = new AstarData();

	void Awake () {
		active = this;
	}

	void OnDestroy () {
		if (active == this) active = null;
	}

	/** Nearest node to \a position. With no scanned graph every point is walkable, so the answer is a node at that point. */
	public NNInfo GetNearest (Vector3 position) {
		return new NNInfo(new PointNode(this) { position = (Int3)position });
	}

	/** Applies \a ob to the nodes of every graph inside its bounds */
	public void UpdateGraphs (GraphUpdateObject ob) {
		foreach (NavGraph graph in astarData.graphs) {
			foreach (GraphNode node in graph.nodes) {
				if (ob.modifyTag && ob.bounds.Contains((Vector3)node.position)) node.Tag = (uint)ob.setTag;
			}
		}
	}

	/** Same as UpdateGraphs(ob); updates are applied at once, so no delay is kept */
	public void UpdateGraphs (GraphUpdateObject ob, float t) {
		UpdateGraphs(ob);
	}

	/** Graph updates are applied when requested, so none is ever pending */
	public void FlushGraphUpdates () {
	}

	/** Queues \a p: it is answered on the next frame, then its callback is called */
	public static void StartPath (Path p) {
		Action answer = null;
		answer = () => {
			UnityStub.Engine.OnFrame -= answer;
			p.Calculate();
			if (p.callback == null) return;
			try {
				p.callback(p);
			} catch (Exception e) {
				UnityStub.Engine.Report(e);
			}
		};
		UnityStub.Engine.OnFrame += answer;
	}
}

namespace Pathfinding {
	/** Holds the graphs of an AstarPath */
	public class AstarData {
		public NavGraph[] graphs = new NavGraph[0];

		/** The graph of the active AstarPath that holds \a node, or null */
		public static NavGraph GetGraph (GraphNode node) {
			if (AstarPath.active == null) return null;
			foreach (NavGraph graph in AstarPath.active.astarData.graphs) {
				if (graph.nodes.Contains(node)) return graph;
			}
			return null;
		}

		/** Every graph of type \a type */
		public IEnumerable<NavGraph> FindGraphsOfType (Type type) {
			foreach (NavGraph graph in graphs) {
				if (object.Equals(graph.GetType(), type)) yield return graph;
			}
		}
	}

	/** Called for each node; returning false stops the loop */
	public delegate bool GraphNodeDelegateCancelable (GraphNode node);

	public abstract class NavGraph {
		/** Nodes of the graph; empty until a scan, which the stand-in never runs */
		public List<GraphNode> nodes = new List<GraphNode>();

		public void GetNodes (GraphNodeDelegateCancelable del) {
			foreach (GraphNode node in nodes) {
				if (!del(node)) return;
			}
		}
	}

	public class RecastGraph : NavGraph {
	}

	/** Result of a nearest node query */
	public struct NNInfo {
		public GraphNode node;

		public NNInfo (GraphNode node) {
			this.node = node;
		}
	}

	/** Limits which nodes a nearest node query may return */
	public class NNConstraint {
		/** Only nodes of #area are valid when #constrainArea is set */
		public bool constrainArea;
		public int area = -1;

		/** Called with the start node of a path */
		public virtual void SetStart (GraphNode node) {
			if (node != null) area = (int)node.Area;
		}
	}

	/** What a graph update does inside #bounds */
	public class GraphUpdateObject {
		public Bounds bounds;
		/** Recalculate walkability from physics */
		public bool updatePhysics = true;
		/** Set the tag of the nodes to #setTag */
		public bool modifyTag;
		public int setTag;

		public GraphUpdateObject (Bounds b) {
			bounds = b;
		}
	}

	/** Where a linecast hit a graph's edge */
	public struct GraphHitInfo {
		public Vector3 point;
		public GraphNode node;
		/** Start and direction of the edge that was hit */
		public Vector3 tangentOrigin;
		public Vector3 tangent;
	}

	/** A graph that lines can be cast on */
	public interface IRaycastableGraph {
		bool Linecast (Vector3 start, Vector3 end, GraphNode hint, out GraphHitInfo hit);
	}

	public static class AstarMath {
		/** Point of the infinite line through \a lineStart and \a lineEnd closest to \a point */
		public static Vector3 NearestPoint (Vector3 lineStart, Vector3 lineEnd, Vector3 point) {
			Vector3 dir = lineEnd-lineStart;
			float sq = Vector3.Dot(dir, dir);
			if (sq == 0) return lineStart;
			return lineStart + dir*(Vector3.Dot(point-lineStart, dir)/sq);
		}
	}
}
