/*
 * After the base late update, shows the linked point's floored world X and Z positions in two text
 * meshes each frame.
 */
using System.Runtime;
using UnityEngine.UI;
using UnityEngine;

public class MiniCarteCrd : MiniCarte 
{
public TextMesh TXTWord;
public TextMesh TXTNum_X;
public TextMesh TXTNum_Z;
public MiniCarteCrd()
{
}
public override void LateUpdate()
{
base.LateUpdate(); if (linkedPoint)
{
// For example, 12.7 becomes 0012 and -3.2 becomes -0004.
TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("0000");
TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("0000");
}
}
}
