/*
 * Holds references for a satellite planning view: countdown, date and time texts, an animator,
 * failure traces at two zoom levels and five numbered traces. It also holds asteroid-course
 * objects for space, earth, Kadic and France, plus the satellite object. It has no logic of its
 * own, so other code drives all of these fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class FSatPlanifPrefab : FContentPrefab
{
    public Text decompte;
    public Text dateJour;
    public Text heureJour;
    public Text secondesJour;
    public Text heureDepart;

    public Animator animator;

    public TracePoints traceEchec;
    public TracePoints traceEchecBigZoom;

    public TracePoints trace01;
    public TracePoints trace02;
    public TracePoints trace03;
    public TracePoints trace04;
    public TracePoints trace05;

    public GameObject courseAsteroideEspace;
    public GameObject courseAsteroideTerre;
    public GameObject courseAsteroideKadic;
    public GameObject courseAsteroideFrance;
    public GameObject satObject;

    public Color colorPoint;
}
