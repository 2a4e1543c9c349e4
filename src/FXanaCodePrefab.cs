/*
 * Holds one ActionsXanaCode and asks it to close when the end animation calls back. The numbered
 * public methods each store the passed instance through setAction, so whichever of them runs last
 * decides which ActionsXanaCode callEndAnim closes.
 */
using UnityEngine;
using UnityEngine.UI;

public class FXanaCodePrefab : FContentPrefab {
ActionsXanaCode axc;
public Animator anm;
/// <summary>
/// axc has to be set first by setAction or one of the numbered methods, since this only forwards to
/// the stored instance.
/// </summary>
public void callEndAnim(){
axc.fermer();
}
public void setAction(ActionsXanaCode aa){
axc = aa;
}

// appelés par ActionsXanaCode
public void __BB_OBFUSCATOR_1(ActionsXanaCode aa){
setAction(aa);
}
public void __BB_OBFUSCATOR_7(ActionsXanaCode aa){
setAction(aa);
}
public void __BB_OBFUSCATOR_8(ActionsXanaCode aa){
setAction(aa);
}
public void __BB_OBFUSCATOR_10(ActionsXanaCode aa){
setAction(aa);
}
public void __BB_OBFUSCATOR_14(ActionsXanaCode aa){
setAction(aa);
}
public void __BB_OBFUSCATOR_18(ActionsXanaCode aa){
setAction(aa);
}
public void __BB_OBFUSCATOR_19(ActionsXanaCode aa){
setAction(aa);
}
public void __BB_OBFUSCATOR_20(ActionsXanaCode aa){
setAction(aa);
}
public void __BB_OBFUSCATOR_21(ActionsXanaCode aa){
setAction(aa);
}
public void __BB_OBFUSCATOR_23(ActionsXanaCode aa){
setAction(aa);
}
public void __BB_OBFUSCATOR_30(ActionsXanaCode aa){
setAction(aa);
}
public void __BB_OBFUSCATOR_32(ActionsXanaCode aa){
setAction(aa);
}
public void __BB_OBFUSCATOR_37(ActionsXanaCode aa){
setAction(aa);
}
public void __BB_OBFUSCATOR_38(ActionsXanaCode aa){
setAction(aa);
}
public void __BB_OBFUSCATOR_41(ActionsXanaCode aa){
setAction(aa);
}
public void __BB_OBFUSCATOR_44(ActionsXanaCode aa){
setAction(aa);
}
}
