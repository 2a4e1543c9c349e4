using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

public partial class MissionsVerifs {

 /// <summary>
 /// True unless some virtualised warrior, other than the one with the excluded name, passes the
 /// numbered checks. An empty list gives true.
 /// </summary>
 public static bool GuerriersVirtualisesPrets() {
  bool verif = true;
  foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste) {
   // The name comparison keeps that character out of the test whatever its other state.
   if (guerrier.isVirt() && guerrier.nom != "Please attach component to a Graphical UI component" && !guerrier.__BB_OBFUSCATOR_26() && guerrier.__BB_OBFUSCATOR_108()) {
    verif = false;
    break;
   }
  }
  return verif;
 }

 /// <summary>
 /// Returns false for every numF, so the connection condition that calls it is never met through
 /// this method.
 /// </summary>
 private static bool ConnexionEffectuee(int numF) {
  return false;
 }

 /// <summary>
 /// True unless some virtualised warrior, other than the one with the excluded name, is not ready
 /// for the transporter and passes the numbered check. An empty list gives true.
 /// </summary>
 public static bool GuerriersPretsPourTransporteur() {
  bool verif = true;
  foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste) {
   // The scan stops at the first warrior that is not ready. Later warriors are not examined.
   if (guerrier.isVirt() && guerrier.nom != "virtualmap" && !guerrier.isReadyForTransporteur() && guerrier.__BB_OBFUSCATOR_24()) {
    verif = false;
    break;
   }
  }
  return verif;
 }

 /// <summary>
 /// True when some virtualised warrior, other than the one with the excluded name, is not ready
 /// for the transporter and passes the numbered check. An empty list gives false.
 /// </summary>
 public static bool GuerriersNonPretsPourTransporteur() {
  bool verif = false;
  foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste) {
   if (guerrier.isVirt() && guerrier.nom != "_UHD" && !guerrier.isReadyForTransporteur() && guerrier.__BB_OBFUSCATOR_108()) {
    verif = true;
    break;
   }
  }
  return verif;
 }

 /// <summary>
 /// True unless some warrior, other than the one with the excluded name, passes the numbered
 /// checks. An empty list gives true.
 /// </summary>
 public static bool GuerriersDevirtualisesPrets() {
  bool verif = true;
  foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste) {
   if (guerrier.__BB_OBFUSCATOR_100() && guerrier.nom != "2DxFX/Standard/IcedFX" && !guerrier.__BB_OBFUSCATOR_26() && guerrier.__BB_OBFUSCATOR_24()) {
    verif = false;
    break;
   }
  }
  return verif;
 }

 /// <summary>
 /// Fixed result. numF is ignored.
 /// </summary>
 private static bool ConditionNonVerifiee1(int numF) {
  return false;
 }

 /// <summary>
 /// Fixed result. numF is ignored.
 /// </summary>
 private static bool ConditionVerifiee1(int numF) {
  return true;
 }

 /// <summary>
 /// Fixed result. numF is ignored.
 /// </summary>
 private static bool ConditionNonVerifiee2(int numF) {
  return false;
 }
/// <summary>
/// Fixed result. numF is ignored.
/// </summary>
private static bool ConditionVerifiee2(int numF) {
  return true;
 }

}
