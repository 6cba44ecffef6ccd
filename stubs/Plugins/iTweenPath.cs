// Stand-in for iTween's path component: a named list of nodes placed in the scene; iTween.MoveTo
// takes them through iTweenPath.GetPath(name).
using System;
using System.Collections.Generic;
using UnityEngine;

public class iTweenPath : MonoBehaviour
{
    public string pathName = "";
    public List<Vector3> nodes = new List<Vector3>();

    /// <summary>The nodes of the scene's iTweenPath with that name (case-insensitive), or null.</summary>
    public static Vector3[] GetPath(string requestedName)
    {
        if (string.IsNullOrEmpty(requestedName)) return null;
        foreach (iTweenPath path in FindObjectsOfType<iTweenPath>())
            if (string.Equals(path.pathName, requestedName, StringComparison.OrdinalIgnoreCase))
                return path.nodes.ToArray();
        return null;
    }
}
