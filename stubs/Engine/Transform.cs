// Stand-in for the Unity engine: Transform and RectTransform. Hierarchy and local values are
// kept; world values compose position and scale only (rotation is carried as euler angles and
// added up, not applied to positions).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        [NonSerialized] Transform parentT;
        [NonSerialized] internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Vector3 localEulerAngles;

        public Transform parent { get { return parentT; } set { SetParent(value, true); } }
        public Transform root { get { return parentT == null ? this : parentT.root; } }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }
        /// <summary>
        /// This loops over a copy of the children, so reparenting or destroying children inside a
        /// foreach does not shift the loop. Unity's enumerator reads each child by index as it
        /// goes.
        /// </summary>
        public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

        public void SetParent(Transform newParent) { SetParent(newParent, true); }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            Vector3 pos = position, scale = lossyScale, euler = eulerAngles;
            Detach();
            parentT = newParent;
            if (newParent != null) newParent.children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                localScale = Vector3.Scale(scale, Inverse(ParentScale));
                eulerAngles = euler;
            }
            EngineLoop.Sync(gameObject);
        }

        internal void Detach()
        {
            if (parentT != null) parentT.children.RemoveAll(c => ReferenceEquals(c, this));
            parentT = null;
        }

        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                t = t.children.Find(c => c.name == part);
                if (t == null) return null;
            }
            return t;
        }

        public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }

        public void SetSiblingIndex(int index)
        {
            if (parentT == null) return;
            parentT.children.Remove(this);
            parentT.children.Insert(Math.Max(0, Math.Min(index, parentT.children.Count)), this);
        }

        Vector3 ParentScale { get { return parentT == null ? Vector3.one : parentT.lossyScale; } }
        public Vector3 lossyScale { get { return Vector3.Scale(ParentScale, localScale); } }

        public Vector3 position
        {
            get { return parentT == null ? localPosition : parentT.position + Vector3.Scale(ParentScale, localPosition); }
            set { localPosition = parentT == null ? value : Vector3.Scale(value - parentT.position, Inverse(ParentScale)); }
        }

        public Vector3 eulerAngles
        {
            // Angles are summed as stored, with no wrap into 0 to 360 as in Unity. A parent at 350
            // and a child at local 20, both about z, read 370 here and 10 in Unity.
            get { return parentT == null ? localEulerAngles : parentT.eulerAngles + localEulerAngles; }
            set { localEulerAngles = parentT == null ? value : value - parentT.eulerAngles; }
        }

        public Quaternion rotation
        {
            get { return Quaternion.Euler(eulerAngles); }
            set { eulerAngles = value.eulerAngles; }
        }

        static Vector3 Inverse(Vector3 s)
        {
            return new Vector3(s.x == 0 ? 0 : 1 / s.x, s.y == 0 ? 0 : 1 / s.y, s.z == 0 ? 0 : 1 / s.z);
        }
    }

    /// <summary>Every GameObject of the stand-in has one: anchoredPosition is the xy of localPosition.</summary>
    public sealed class RectTransform : Transform
    {
        public Vector2 sizeDelta = new Vector2(100, 100);

        public Vector2 anchoredPosition
        {
            get { return localPosition; }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }
    }
}
