using UnityEngine;
using UnityEngine.UI;

public class FXanaCodePrefab : FContentPrefab {
ActionsXanaCode axc;
public Animator anm;
/// <summary>
/// Throws if setAction has not been called before the animation ends.
/// </summary>
public void callEndAnim(){
axc.fermer();
}
public void setAction(ActionsXanaCode aa){
axc = aa;
}
}
