/*
 * Caches the transform, game object and starting world pose in Awake, then forwards each Unity
 * callback to an overridable Custom hook so subclasses hook in without redefining Unity methods.
 * Update also draws debug output when debugMode is on. The shortcut methods use the cached
 * transform, so they need Awake to have run first.
 */
using UnityEngine;

// Script de base de l'architecture des projets
public class BaseObject : MonoBehaviour {


    #region DEBUG
    public bool debugMode;
    protected virtual void DrawDebug() {}
    #endregion


    #region BASE ARCHITECTURE
    protected Transform _transform;
    protected GameObject _gameObject;
    /// <summary>
    /// World-space pose captured once in Awake and never refreshed.
    /// </summary>
    protected Vector3 _initialPosition;
    protected Quaternion _initialRotation;

    void Awake() {
        // Etablissement des références plus tôt que le Start()
        _transform = transform;
        _gameObject = gameObject;

        // Etablissement des propriétés initiales
        _initialPosition = _transform.position;
        _initialRotation = _transform.rotation;

        // Runs after the caches are filled, so overrides can already use _transform and the
        // initial pose.
        CustomAwake();
    }

    protected virtual void CustomAwake() {

    }

    #region Base#### METHODS
    void Start() {
        CustomStart();
    }

    void FixedUpdate() {
        CustomFixedUpdate();
    }

    void LateUpdate() {
        CustomLateUpdate();
    }

    void Update() {
        CustomUpdate();
        
        // Les script utilisés pour le debug se place de ce Custom Update
        if (debugMode)
            DrawDebug();
    }

    protected virtual void CustomStart() {

    }

    protected virtual void CustomFixedUpdate() {

    }

    protected virtual void CustomLateUpdate() {

    }

    protected virtual void CustomUpdate() {
        
    }
    #endregion
    #endregion


    #region SHORTCUTS
    public void SmartRotateTowardsHeading(Vector3 targetHeading, float strength, Vector3 up) {
        Quaternion rotation = Quaternion.LookRotation(targetHeading, up);
        // Clamped to 1 so a long frame or high strength lands exactly on the target instead of
        // overshooting; strength 5 at deltaTime 0.02 gives 0.1, covering a tenth of the remaining
        // angle each frame.
        float interpolation = Mathf.Min(strength * Time.deltaTime,1f);
        _transform.rotation = Quaternion.Lerp(_transform.rotation, rotation,interpolation);
    }

    /// <summary>
    /// Each position setter works in world space; position is a struct copy, so it is edited then
    /// written back.
    /// </summary>
    public void SetPositionX(float newValue) {
        Vector3 newPosition = _transform.position;
        newPosition.x = newValue;
        _transform.position = newPosition;
    }

    public void SetPositionY(float newValue) {
        Vector3 newPosition = _transform.position;
        newPosition.y = newValue;
        _transform.position = newPosition;
    }

    public void SetPositionZ(float newValue) {
        Vector3 newPosition = _transform.position;
        newPosition.z = newValue;
        _transform.position = newPosition;
    }

    /// <summary>
    /// Euler angles read back normalized, so untouched axes may return as equivalent but different
    /// values.
    /// </summary>
    public void SetRotationX(float newValue) {
        Vector3 newRotation = _transform.eulerAngles;
        newRotation.x = newValue;
        _transform.eulerAngles = newRotation;
    }

    public void SetRotationY(float newValue) {
        Vector3 newRotation = _transform.eulerAngles;
        newRotation.y = newValue;
        _transform.eulerAngles = newRotation;
    }

    public void SetRotationZ(float newValue) {
        Vector3 newRotation = _transform.eulerAngles;
        newRotation.z = newValue;
        _transform.eulerAngles = newRotation;
    }
    #endregion
}
