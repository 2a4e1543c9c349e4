// Stand-in for UnityEngine.Transform: the hierarchy (parent, children, siblings) and local/world position, rotation and scale.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityStub;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform parentRef;
        internal readonly List<Transform> children = new List<Transform>();
        Vector3 localPos;
        Quaternion localRot = Quaternion.identity;
        Vector3 localScl = Vector3.one;

        public bool hasChanged { get; set; }

        public Transform parent { get { return parentRef; } set { SetParent(value, true); } }
        public Transform root { get { var t = this; while (t.parentRef != null) t = t.parentRef; return t; } }
        public int childCount { get { return children.Count; } }

        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == parentRef) return;
            Vector3 wp = position; Quaternion wr = rotation; Vector3 ws = lossyScale;
            bool wasActive = gameObject.activeInHierarchy;
            if (parentRef != null) parentRef.children.Remove(this);
            else Engine.RemoveRoot(gameObject);
            parentRef = p;
            if (p != null) { p.children.Add(this); gameObject.sceneHandle = p.gameObject.sceneHandle; }
            else Engine.AddRoot(gameObject);
            if (worldPositionStays)
            {
                position = wp; rotation = wr;
                Vector3 ps = p != null ? p.lossyScale : Vector3.one;
                localScl = new Vector3(Div(ws.x, ps.x), Div(ws.y, ps.y), Div(ws.z, ps.z));
            }
            hasChanged = true;
            Engine.ActivationChanged(gameObject, wasActive);
        }
        static float Div(float a, float b) { return b == 0f ? a : a / b; }

        public int GetSiblingIndex() { return parentRef != null ? parentRef.children.IndexOf(this) : Engine.RootIndex(gameObject); }
        public void SetSiblingIndex(int index)
        {
            // A root object keeps its place here; Unity reorders it among the scene's root
            // objects.
            if (parentRef == null) return;
            parentRef.children.Remove(this);
            parentRef.children.Insert(Math.Max(0, Math.Min(index, parentRef.children.Count)), this);
        }
        public void SetAsFirstSibling() { SetSiblingIndex(0); }
        public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }
        public bool IsChildOf(Transform p) { for (var t = this; t != null; t = t.parentRef) if (t == p) return true; return false; }

        public Transform Find(string n)
        {
            Transform t = this;
            foreach (var part in n.Split('/'))
            {
                Transform next = null;
                foreach (var c in t.children) if (!c.destroyed && c.gameObject.name == part) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }
        public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

        public Vector3 localPosition { get { return localPos; } set { localPos = value; hasChanged = true; } }
        public Quaternion localRotation { get { return localRot; } set { localRot = value; hasChanged = true; } }
        public Vector3 localScale { get { return localScl; } set { localScl = value; hasChanged = true; } }
        public Vector3 localEulerAngles { get { return localRot.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }

        public Vector3 position
        {
            get { return parentRef != null ? parentRef.TransformPoint(localPos) : localPos; }
            set { localPosition = parentRef != null ? parentRef.InverseTransformPoint(value) : value; }
        }
        public Quaternion rotation
        {
            get { return parentRef != null ? parentRef.rotation * localRot : localRot; }
            set { localRotation = parentRef != null ? Quaternion.Inverse(parentRef.rotation) * value : value; }
        }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 lossyScale { get { return parentRef != null ? Vector3.Scale(parentRef.lossyScale, localScl) : localScl; } }

        public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
        /// <summary>
        /// There is no setter here for right or up; in Unity, setting either one turns the
        /// transform.
        /// </summary>
        public Vector3 right { get { return rotation * Vector3.right; } }
        public Vector3 up { get { return rotation * Vector3.up; } }

        public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 s = lossyScale, d = Quaternion.Inverse(rotation) * (p - position);
            return new Vector3(Div(d.x, s.x), Div(d.y, s.y), Div(d.z, s.z));
        }
        public Vector3 TransformDirection(Vector3 d) { return rotation * d; }

        public void Rotate(Vector3 eulers) { Rotate(eulers, Space.Self); }
        public void Rotate(Vector3 eulers, Space relativeTo)
        {
            Quaternion q = Quaternion.Euler(eulers);
            if (relativeTo == Space.Self) localRotation = localRot * q;
            else rotation = q * rotation;
        }
        public void Rotate(float x, float y, float z, Space relativeTo) { Rotate(new Vector3(x, y, z), relativeTo); }
        static Quaternion AxisAngle(float degrees, Vector3 axis)
        {
            Vector3 n = axis.normalized;
            double half = degrees * Math.PI / 360.0;
            float s = (float)Math.Sin(half);
            return new Quaternion(n.x * s, n.y * s, n.z * s, (float)Math.Cos(half));
        }
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion q = AxisAngle(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }
        public void LookAt(Transform target) { LookAt(target.position, Vector3.up); }
        public void LookAt(Vector3 worldPosition) { LookAt(worldPosition, Vector3.up); }
        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            Vector3 d = worldPosition - position;
            if (d.sqrMagnitude > 0f) rotation = Quaternion.LookRotation(d, worldUp);
        }
    }
}

namespace UnityEngine
{
    public enum Space { World, Self }
}
