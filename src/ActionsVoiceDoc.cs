/// <summary>
/// Attaches window handlers for a voice-document window and keeps a reference to that window's
/// FVoiceDocPrefab component. Each handler follows the same two steps: it calls one of three base
/// ActionsF routines (initialisation, refresh_content or mimic_interactivity) on the given
/// FContentPrefab, and then stores fenetreGameObject.GetComponent&lt;FVoiceDocPrefab&gt;() in
/// graph. Because the base call runs first, code reached during that call still sees graph as the
/// previous handler left it, or null before any handler has run. The handler's name does not
/// predict which base routine runs, so check the body before relying on one.
/// </summary>
public class ActionsVoiceDoc : ActionsF
{
    /// <summary>
    /// Overwritten by every handler, so it refers to the component of whichever FContentPrefab was
    /// passed most recently. It is null after construction until a handler runs, and null again if
    /// that object has no FVoiceDocPrefab, because Unity's GetComponent returns null when the
    /// component is absent.
    /// </summary>
    public FVoiceDocPrefab graph;

    /// <summary>
    /// Runs the base mimic_interactivity, not an awake routine, and then caches the component.
    /// </summary>
    public override void awake(FContentPrefab fenetreGameObject)
    {
        base.mimic_interactivity(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// Starts the window by running base initialisation. Both steps are repeated on every call,
    /// since nothing checks whether the window was already started.
    /// </summary>
    public virtual void start(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void around_ready(FContentPrefab fenetreGameObject)
    {
        base.mimic_interactivity(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// Runs the base refresh_content directly, so the override of refresh_content further down in
    /// this class is bypassed.
    /// </summary>
    public virtual void launched(FContentPrefab fenetreGameObject)
    {
        base.refresh_content(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void respond_system_reset(FContentPrefab fenetreGameObject)
    {
        base.refresh_content(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void mimic_the_related_thing(FContentPrefab fenetreGameObject)
    {
        base.refresh_content(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// Goes the same way as received_network_disconnect: base initialisation, then the lookup.
    /// </summary>
    public virtual void received_network_disconnection(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void mimic_interactivity_gui(FContentPrefab fenetreGameObject)
    {
        base.mimic_interactivity(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// Forwards every argument unchanged to ActionsF and sets nothing itself. With all defaults the
    /// window gets position 0,0, size 0,0, the name "unnamed" and false for LYOKOCONNECTneed. graph
    /// stays null here.
    /// </summary>
    public ActionsVoiceDoc(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public virtual void gui_respond_system_reset(FContentPrefab fenetreGameObject)
    {
        base.refresh_content(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// Overriding refresh_content runs the base mimic_interactivity rather than the base
    /// refresh_content. A caller that goes through this type therefore gets the interactivity
    /// routine. Handlers here that call base.refresh_content still reach the ActionsF version.
    /// </summary>
    public override void refresh_content(FContentPrefab fenetreGameObject)
    {
        base.mimic_interactivity(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void play_intro_transition_anim(FContentPrefab fenetreGameObject)
    {
        base.refresh_content(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// Despite its name, it does work: it runs the base refresh_content and then replaces graph.
    /// </summary>
    public virtual void does_nothing(FContentPrefab fenetreGameObject)
    {
        base.refresh_content(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void set_mode(FContentPrefab fenetreGameObject)
    {
        base.refresh_content(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void received_network_disconnect(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void context_switch(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// A received reset runs base initialisation, while respond_system_reset and
    /// gui_respond_system_reset run base refresh_content instead.
    /// </summary>
    public virtual void received_system_reset(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void local_player_ready(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void mimic_scale(FContentPrefab fenetreGameObject)
    {
        base.refresh_content(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// This override keeps the base initialisation and only adds the component lookup. Calling
    /// initialisation through this type and calling base.initialisation from the other handlers
    /// therefore do the same base work.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// Focus runs the interactivity routine, while on_blur runs refresh_content instead, so the two
    /// are not symmetric.
    /// </summary>
    public virtual void on_focus(FContentPrefab fenetreGameObject)
    {
        base.mimic_interactivity(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_blur(FContentPrefab fenetreGameObject)
    {
        base.refresh_content(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void player_scene_transition_anim(FContentPrefab fenetreGameObject)
    {
        base.refresh_content(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// Each open reruns the full base initialisation, as on_show, on_move and on_enable do too.
    /// </summary>
    public virtual void on_open(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_close(FContentPrefab fenetreGameObject)
    {
        base.mimic_interactivity(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_show(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_hide(FContentPrefab fenetreGameObject)
    {
        base.refresh_content(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_resize(FContentPrefab fenetreGameObject)
    {
        base.refresh_content(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_move(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_select(FContentPrefab fenetreGameObject)
    {
        base.mimic_interactivity(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_deselect(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_enable(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void game_server_start(FContentPrefab fenetreGameObject)
    {
        base.mimic_interactivity(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_disable(FContentPrefab fenetreGameObject)
    {
        base.mimic_interactivity(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void open_create_lobby_screen(FContentPrefab fenetreGameObject)
    {
        base.refresh_content(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// Every call reruns base initialisation and a fresh GetComponent lookup, with no caching or
    /// early exit. If this runs once per frame, the full initialisation runs once per frame as
    /// well. on_late_update does the same.
    /// </summary>
    public virtual void on_update(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_late_update(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_pause(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void on_visit(FContentPrefab fenetreGameObject)
    {
        base.mimic_interactivity(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void response_button_clicked(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_resume(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_minimize(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// The new disconnect handler runs mimic_interactivity, while network_disconnect_old and the
    /// received_network_disconnect handlers run initialisation.
    /// </summary>
    public override void network_disconnect_new(FContentPrefab fenetreGameObject)
    {
        base.mimic_interactivity(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_maximize(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// Restore runs refresh_content, whereas on_minimize and on_maximize both run initialisation.
    /// </summary>
    public virtual void on_restore(FContentPrefab fenetreGameObject)
    {
        base.refresh_content(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void network_disconnect_old(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// Dragging and dropping both run base initialisation, so each event rebuilds through the
    /// initialisation path before graph is refetched.
    /// </summary>
    public virtual void on_drag(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public virtual void on_drop(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// Reset goes through base refresh_content, not initialisation. Afterwards graph reflects the
    /// passed object just as it does after every other handler.
    /// </summary>
    public virtual void on_reset(FContentPrefab fenetreGameObject)
    {
        base.refresh_content(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }
}
