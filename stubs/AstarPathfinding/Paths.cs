// Stand-in for A* Pathfinding Project's path requests: Path, ABPath, RandomPath, PathPool and OnPathDelegate.
// The stand-in has no graph to search: a path is answered with the straight line from its start to its end.
using System.Collections.Generic;
using Pathfinding;
using UnityEngine;

/** Called when a path has been calculated */
public delegate void OnPathDelegate (Path p);

namespace Pathfinding {
	public abstract class Path {
		/** Called once the path is calculated */
		public OnPathDelegate callback;
		/** The calculated path as world points */
		public List<Vector3> vectorPath;
		/** True if the path failed */
		public bool error;

		/** Returns the path to its pool */
		protected virtual void Recycle () {
		}

		/** Fills #vectorPath: the stand-in's answer to the request */
		internal abstract void Calculate ();
	}

	/** A path from a start point to an end point */
	public class ABPath : Path {
		public Vector3 startPoint;
		public Vector3 endPoint;
		public Vector3 originalStartPoint;
		public Vector3 originalEndPoint;
		public GraphNode endNode;

		public static ABPath Construct (Vector3 start, Vector3 end, OnPathDelegate callback = null) {
			ABPath p = PathPool<ABPath>.GetPath();
			p.callback = callback;
			p.originalStartPoint = p.startPoint = start;
			p.originalEndPoint = p.endPoint = end;
			return p;
		}

		internal override void Calculate () {
			vectorPath = new List<Vector3> { startPoint, endPoint };
		}
	}

	/** A path that wanders #searchLength from its start, biased toward #aim */
	public class RandomPath : ABPath {
		/** Length the path searches to */
		public int searchLength;
		/** The point the path heads for */
		public Vector3 aim;

		protected void Setup (Vector3 start, int length, OnPathDelegate callback) {
			this.callback = callback;
			searchLength = length;
			originalStartPoint = startPoint = aim = start;
		}

		// Set-ups that FleePath calls before it places #aim.
		protected void __BB_OBFUSCATOR_8 (Vector3 start, int length, OnPathDelegate callback) { Setup(start, length, callback); }

		protected void __BB_OBFUSCATOR_58 (Vector3 start, int length, OnPathDelegate callback) { Setup(start, length, callback); }

		protected void __BB_OBFUSCATOR_59 (Vector3 start, int length, OnPathDelegate callback) { Setup(start, length, callback); }

		protected void __BB_OBFUSCATOR_70 (Vector3 start, int length, OnPathDelegate callback) { Setup(start, length, callback); }

		protected void __BB_OBFUSCATOR_73 (Vector3 start, int length, OnPathDelegate callback) { Setup(start, length, callback); }

		protected void __BB_OBFUSCATOR_103 (Vector3 start, int length, OnPathDelegate callback) { Setup(start, length, callback); }

		protected void __BB_OBFUSCATOR_111 (Vector3 start, int length, OnPathDelegate callback) { Setup(start, length, callback); }

		protected void __BB_OBFUSCATOR_112 (Vector3 start, int length, OnPathDelegate callback) { Setup(start, length, callback); }

		internal override void Calculate () {
			vectorPath = new List<Vector3> { startPoint, aim };
		}

		// Hooks that FleePath overrides.
		protected virtual void __BB_OBFUSCATOR_5 () { }
		protected virtual void __BB_OBFUSCATOR_10 () { }
		protected virtual void __BB_OBFUSCATOR_18 () { }
		protected virtual void __BB_OBFUSCATOR_21 () { }
		protected virtual void __BB_OBFUSCATOR_29 () { }
		protected virtual void __BB_OBFUSCATOR_33 () { }
		protected virtual void __BB_OBFUSCATOR_34 () { }
		protected virtual void __BB_OBFUSCATOR_36 () { }
		protected virtual void __BB_OBFUSCATOR_37 () { }
		protected virtual void __BB_OBFUSCATOR_39 () { }
		protected virtual void __BB_OBFUSCATOR_45 () { }
		protected virtual void __BB_OBFUSCATOR_48 () { }
		protected virtual void __BB_OBFUSCATOR_50 () { }
		protected virtual void __BB_OBFUSCATOR_53 () { }
		protected virtual void __BB_OBFUSCATOR_55 () { }
		protected virtual void __BB_OBFUSCATOR_56 () { }
		protected virtual void __BB_OBFUSCATOR_68 () { }
		protected virtual void __BB_OBFUSCATOR_74 () { }
		protected virtual void __BB_OBFUSCATOR_76 () { }
		protected virtual void __BB_OBFUSCATOR_77 () { }
		protected virtual void __BB_OBFUSCATOR_78 () { }
		protected virtual void __BB_OBFUSCATOR_80 () { }
	}

	/** Pool of paths of type T, so that finished paths are reused */
	public static class PathPool<T> where T : Path, new() {
		static readonly Stack<T> pool = new Stack<T>();

		public static T GetPath () {
			return pool.Count > 0 ? pool.Pop() : new T();
		}

		public static void Recycle (T path) {
			path.callback = null;
			path.vectorPath = null;
			path.error = false;
			pool.Push(path);
		}
	}
}
