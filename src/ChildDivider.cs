/*
 * Spreads the SplineFollower components under this object evenly along their splines, at Start or
 * from the inspector's context menu.
 */
using Dreamteck.Splines;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class ChildDivider : MonoBehaviour
{
    List<SplineFollower> _followers = new List<SplineFollower>();

    void Start()
    {
        SetupChildren();
    }

    // Update is called once per frame
    void Update()
    {

    }

    [ContextMenu("Setup Children")]
    public void SetupChildren()
    {
        _followers = GetComponentsInChildren<SplineFollower>().ToList();
        var cur = 0f;
        // With four followers the step is 0.25, so they restart at 0, 0.25, 0.5 and 0.75; with
        // none the step is infinity but the loop never runs.
        var incr = 1f / _followers.Count;
        foreach (var v in _followers)
        {
            v.Restart(cur);
            cur += incr;
        }
    }
}
