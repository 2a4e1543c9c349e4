/*
 * Cycles this object's material colour through red, yellow and green each time
 * ClickAndTouchDetective reports it touched, starting at red once CustomStart has cached the
 * material.
 */
using UnityEngine;

public class RayTestMarker : BaseObject {
    private Color[] _colours = new Color[] { Color.red, Color.yellow, Color.green };
    private int _idx = 0;
    private Material _material;

    protected override void CustomStart()
    {
        base.CustomStart();
        _material = GetComponent<MeshRenderer>().material;
        _material.color = _colours[_idx];
        Debug.Log(_gameObject.name);
    }

    protected override void CustomUpdate()
    {
        base.CustomUpdate();
        if (ClickAndTouchDetective.Instance.WasObjectTouched(_gameObject))
        {
            // Wraps back to red after green, so index 2 becomes 0.
            if (++_idx == _colours.Length)
                _idx = 0;

            _material.color = _colours[_idx];
        }
    }
}
