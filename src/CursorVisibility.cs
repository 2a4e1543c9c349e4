/*
 * Sets the mouse cursor's lock mode and visibility, and toggles RealWorldStage's canvasPointer
 * object, from the active scene and the current UI state. Each Check method runs the same ordered
 * chain of tests: the active scene's name, VarG.useInterfaceCam, an active pause menu, an
 * activated popupImpossible, a nonzero realInfoScreen.currentScreen, and then the fps controller's
 * enabled flag. The first test that matches decides the outcome and returns. Most branches hand
 * off to a private Apply helper, and one branch per method sets the state inline. Each helper
 * always writes lockState and visible. It changes canvasPointer, and the cursor texture when
 * VarG.isFl is set, only when the active scene's name equals the helper's own literal. No fields
 * are shared: all state lives in Unity's static Cursor and in the singletons the methods read.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CursorVisibility : MonoBehaviour
{
	/// <summary>
	/// Unlike the other Check methods, this one tests for the fps controller being enabled rather
	/// than disabled. An enabled controller frees and hides the system cursor and hides
	/// canvasPointer, while a disabled one falls through to ApplyOuvertScene.
	/// </summary>
	public static void CheckScanLineJitter()
	{
		// A scene name other than this one short-circuits every later test, so GameScene.Instance
		// and RealWorldStage.instance are never read in that case. Past this point both singletons
		// must exist, because they are dereferenced without checks.
		if (SceneManager.GetActiveScene().name != "_ScanLineJitter") {
			ApplyPictureViewerScene();
			return;
		}
		// Order matters: the interface camera outranks the pause menu, which outranks the popup,
		// then the info screen, then the fps controller. Reordering these tests changes which
		// helper wins when several hold at once.
		if (VarG.useInterfaceCam) {
			ApplyFxTargetScene();
			return;
		}
		if (GameScene.Instance.menuPause.gameObject.activeInHierarchy) {
			ApplyUtf8Scene();
			return;
		}
		if (RealWorldStage.instance.popupImpossible.activated) {
			ApplyNonScene();
			return;
		}
		// A currentScreen of 0 is treated as no info screen open, and any other value counts as
		// one showing.
		if (RealWorldStage.instance.realInfoScreen.currentScreen != 0) {
			ApplyOuvertScene();
			return;
		}
		if (RealWorldStage.instance.realPlayer_fpsController.enabled) {
			// lockState None with visible false leaves the system cursor free to move but not
			// drawn.
			Cursor.lockState = CursorLockMode.None;
			Cursor.visible = false;
			RealWorldStage.instance.canvasPointer.SetActive(false);
			return;
		}
		ApplyOuvertScene();
	}

	/// <summary>
	/// Same chain with a different helper per branch. The fall-through, reached only with the fps
	/// controller enabled, unlocks and shows both the system cursor and canvasPointer.
	/// </summary>
	public static void CheckTimerScene()
	{
		if (SceneManager.GetActiveScene().name != "{0:00}:{1:00}") {
			Apply60HzScene();
			return;
		}
		if (VarG.useInterfaceCam) {
			makeVisible();
			return;
		}
		if (GameScene.Instance.menuPause.gameObject.activeInHierarchy) {
			ApplyVectorscopeBufferScene();
			return;
		}
		if (RealWorldStage.instance.popupImpossible.activated) {
			ApplyMemoireScene();
			return;
		}
		if (RealWorldStage.instance.realInfoScreen.currentScreen != 0) {
			ApplyObstacleScene();
			return;
		}
		if (!RealWorldStage.instance.realPlayer_fpsController.enabled) {
			ApplyPapersScene();
			return;
		}
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		RealWorldStage.instance.canvasPointer.SetActive(true);
	}
	

	public static void CheckAdnYellowAnim()
	{
		if (SceneManager.GetActiveScene().name != "adnYellowAnim") {
			ApplySegmentTypeScene();
			return;
		}
		if (VarG.useInterfaceCam) {
			ApplyCombatScene();
			return;
		}
		if (GameScene.Instance.menuPause.gameObject.activeInHierarchy) {
			ApplyNonScene();
			return;
		}
		if (RealWorldStage.instance.popupImpossible.activated) {
			ApplyObstacleScene();
			return;
		}
		if (RealWorldStage.instance.realInfoScreen.currentScreen != 0) {
			ApplyPapersScene();
			return;
		}
		if (!RealWorldStage.instance.realPlayer_fpsController.enabled) {
			ApplyPictureViewerScene();
			return;
		}
		// Locked pins the cursor to the centre of the game view.
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = true;
		RealWorldStage.instance.canvasPointer.SetActive(true);
	}

	/// <summary>
	/// Unlocks and shows the system cursor in every scene. Only when the active scene is named as
	/// tested below does it also set the orange texture (if VarG.isFl) and show canvasPointer.
	/// </summary>
	private static void ApplyUtf8Scene()
	{
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;

		if (SceneManager.GetActiveScene().name == "UTF-8")
		{
			// Vector2.zero puts the hotspot at the texture's top-left corner. CursorMode.Auto uses
			// a hardware cursor where the platform supports one.
			if (VarG.isFl)
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.Auto);

			RealWorldStage.instance.canvasPointer.SetActive(true);
		}
	}

    /// <summary>
    /// Example: in GameScene with the pause menu open, the scene test below passes. The cursor is
    /// unlocked and shown, switched to the orange texture if VarG.isFl, and canvasPointer is hidden
    /// so only the system cursor shows. Outside GameScene only the unlock and show happen.
    /// </summary>
    private static void makeVisible()
    {
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        if (SceneManager.GetActiveScene().name == "GameScene")
        {
            if (VarG.isFl)
                Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.Auto);

            RealWorldStage.instance.canvasPointer.SetActive(false);
        }
    }


    /// <summary>
    /// Locks and shows the system cursor. Only in the named scene does it set the texture and hide
    /// canvasPointer.
    /// </summary>
    private static void ApplyVectorscopeBufferScene()
	{
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = true;

		if (SceneManager.GetActiveScene().name == "_VectorscopeBuffer")
		{
			if (VarG.isFl)
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.Auto);

			RealWorldStage.instance.canvasPointer.SetActive(false);
		}
	}

	/// <summary>
	/// Both the pause menu and the info screen route to ApplyPictureViewerScene. The fall-through
	/// leaves the system cursor unlocked but hidden while showing canvasPointer.
	/// </summary>
	public static void CheckCurves()
	{
		if (SceneManager.GetActiveScene().name != "_Curves") {
			ApplyUtf8Scene();
			return;
		}
		if (VarG.useInterfaceCam) {
			ApplyFxTargetScene();
			return;
		}
		if (GameScene.Instance.menuPause.gameObject.activeInHierarchy) {
			ApplyPictureViewerScene();
			return;
		}
		if (RealWorldStage.instance.popupImpossible.activated) {
			ApplySegmentTypeScene();
			return;
		}
		if (RealWorldStage.instance.realInfoScreen.currentScreen != 0) {
			ApplyPictureViewerScene();
			return;
		}
		if (!RealWorldStage.instance.realPlayer_fpsController.enabled) {
			ApplyAlphaScene();
			return;
		}
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = false;
		RealWorldStage.instance.canvasPointer.SetActive(true);
	}


	/// <summary>
	/// The pause menu and popupImpossible both lead to ApplyNavGraphScene, so these two states
	/// produce the same cursor setup here.
	/// </summary>
	public static void CheckJournalVideo()
	{
		if (SceneManager.GetActiveScene().name != "journalVideoLorrizo3D") {
			ApplyFxTargetScene();
			return;
		}
		if (VarG.useInterfaceCam) {
			ApplyCombatScene();
			return;
		}
		if (GameScene.Instance.menuPause.gameObject.activeInHierarchy) {
			ApplyNavGraphScene();
			return;
		}
		if (RealWorldStage.instance.popupImpossible.activated) {
			ApplyNavGraphScene();
			return;
		}
		if (RealWorldStage.instance.realInfoScreen.currentScreen != 0) {
			ApplyOuvertScene();
			return;
		}
		if (!RealWorldStage.instance.realPlayer_fpsController.enabled) {
			Apply60HzScene();
			return;
		}
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = true;
		RealWorldStage.instance.canvasPointer.SetActive(false);
	}
	/// <summary>
	/// Locks and shows the cursor. Its scene-specific step uses CursorMode.ForceSoftware, so Unity
	/// draws the texture itself rather than handing it to the OS cursor.
	/// </summary>
	private static void ApplyMemoireScene()
	{
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = true;

		if (SceneManager.GetActiveScene().name == "memoirelg")
		{
			if (VarG.isFl)
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.ForceSoftware);

			RealWorldStage.instance.canvasPointer.SetActive (true);
		}
	}
	private static void ApplyPictureViewerScene()
	{
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = true;

		if (SceneManager.GetActiveScene().name == "pictureViewer")
		{		
			if (VarG.isFl)
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.ForceSoftware);

			RealWorldStage.instance.canvasPointer.SetActive (true);
		}
	}
	/// <summary>
	/// The popup routes to makeVisible. Since the active scene here is replikaMap and not
	/// GameScene, makeVisible only unlocks and shows the cursor.
	/// </summary>
	public static void CheckReplikaMap()
	{
		if (SceneManager.GetActiveScene().name != "replikaMap") {
			ApplyVectorscopeBufferScene();
			return;
		}
		if (VarG.useInterfaceCam) {
			ApplyFxTargetScene();
			return;
		}
		if (GameScene.Instance.menuPause.gameObject.activeInHierarchy) {
			Apply60HzScene();
			return;
		}
		if (RealWorldStage.instance.popupImpossible.activated) {
			makeVisible();
			return;
		}
		if (RealWorldStage.instance.realInfoScreen.currentScreen != 0) {
			ApplySegmentTypeScene();
			return;
		}
		if (!RealWorldStage.instance.realPlayer_fpsController.enabled) {
			ApplyCombatScene();
			return;
		}
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = false;
		RealWorldStage.instance.canvasPointer.SetActive(true);
	}
	/// <summary>
	/// Locks and hides the system cursor everywhere, and shows canvasPointer only in the named
	/// scene.
	/// </summary>
	private static void ApplyNonScene()
	{
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = false;

		if (SceneManager.GetActiveScene().name == "non")
		{
			if (VarG.isFl)
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.Auto);

			RealWorldStage.instance.canvasPointer.SetActive (true);
		}
	}
	/// <summary>
	/// The literal below is compared verbatim with the active scene's name; the block runs only on
	/// an exact match.
	/// </summary>
	private static void ApplySegmentTypeScene()
	{
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = false;

		if (SceneManager.GetActiveScene().name == "Bad SegmentType passed in to CreateLineCap. Must be SegmentType.Start or SegmentType.End")
		{			
			if (VarG.isFl)
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.ForceSoftware);

			RealWorldStage.instance.canvasPointer.SetActive (true);
		}
	}
	/// <summary>
	/// Matches only a scene whose name is a single space; elsewhere it just unlocks and shows the
	/// cursor.
	/// </summary>
	private static void ApplyBlankScene()
	{
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;

		if (SceneManager.GetActiveScene().name == " ")
		{
			if (VarG.isFl)
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.ForceSoftware);

			RealWorldStage.instance.canvasPointer.SetActive (false);
		}
	}
	private static void ApplyNavGraphScene()
	{
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = false;

		if (SceneManager.GetActiveScene().name == "g is not a NavGraph")
		{
			if (VarG.isFl)
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.Auto);

			RealWorldStage.instance.canvasPointer.SetActive (false);
		}
	}
	private static void ApplyObstacleScene()
	{
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = true;

		if (SceneManager.GetActiveScene().name == "Obstacle must not be null")
		{			
			if (VarG.isFl)
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.ForceSoftware);

			RealWorldStage.instance.canvasPointer.SetActive (false);
		}
	}
	/// <summary>
	/// The popup and the info screen both go to makeVisible. On these paths the active scene is not
	/// GameScene, so makeVisible only unlocks and shows the cursor.
	/// </summary>
	public static void CheckAstarPath()
	{
		if (SceneManager.GetActiveScene().name != "You should NOT have more than one AstarPath component in the scene at any time.\nThis can cause serious errors since the AstarPath component builds around a singleton pattern.") {
			ApplyCombatScene();
			return;
		}
		if (VarG.useInterfaceCam) {
			ApplyAlphaScene();
			return;
		}
		if (GameScene.Instance.menuPause.gameObject.activeInHierarchy) {
			ApplyObstacleScene();
			return;
		}
		if (RealWorldStage.instance.popupImpossible.activated) {
			makeVisible();
			return;
		}
		if (RealWorldStage.instance.realInfoScreen.currentScreen != 0) {
			makeVisible();
			return;
		}
		if (!RealWorldStage.instance.realPlayer_fpsController.enabled) {
			ApplyNavGraphScene();
			return;
		}
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = true;
		RealWorldStage.instance.canvasPointer.SetActive(true);
	}
	private static void ApplyCombatScene()
	{
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = false;

		if (SceneManager.GetActiveScene().name == "opposant.en_combatEnCours && !executant.en_combatEnCours")
		{
			if (VarG.isFl)
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.Auto);

			RealWorldStage.instance.canvasPointer.SetActive (false);
		}
	}
	private static void ApplyOuvertScene()
	{
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = false;

		if (SceneManager.GetActiveScene().name == "ouvert")
		{			
			if (VarG.isFl)
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.ForceSoftware);

			RealWorldStage.instance.canvasPointer.SetActive (true);

		}
	}
	private static void ApplyAlphaScene()
	{
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = false;

		if (SceneManager.GetActiveScene().name == "_Alpha")
		{			
			if (VarG.isFl)
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.ForceSoftware);

			RealWorldStage.instance.canvasPointer.SetActive (true);
		}
	}
	private static void Apply60HzScene()
	{
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = true;

		if (SceneManager.GetActiveScene().name == "60Hz")
		{
			if (VarG.isFl)
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.Auto);

			RealWorldStage.instance.canvasPointer.SetActive (false);
		}
	}
	/// <summary>
	/// The scene-mismatch case and the popup case share ApplyMemoireScene. The fall-through frees
	/// and hides the cursor and hides canvasPointer.
	/// </summary>
	public static void CheckAelita()
	{
		if (SceneManager.GetActiveScene().name != "Aelita: ") {
			ApplyMemoireScene();
			return;
		}
		if (VarG.useInterfaceCam) {
			ApplyBlankScene();
			return;
		}
		if (GameScene.Instance.menuPause.gameObject.activeInHierarchy) {
			ApplyNonScene();
			return;
		}
		if (RealWorldStage.instance.popupImpossible.activated) {
			ApplyMemoireScene();
			return;
		}
		if (RealWorldStage.instance.realInfoScreen.currentScreen != 0) {
			ApplyPapersScene();
			return;
		}
		if (!RealWorldStage.instance.realPlayer_fpsController.enabled) {
			ApplyUtf8Scene();
			return;
		}
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = false;
		RealWorldStage.instance.canvasPointer.SetActive(false);
	}
	private static void ApplyFxTargetScene()
	{
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = false;

		if (SceneManager.GetActiveScene().name == "FXtarget")
		{			
			if (VarG.isFl)
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.ForceSoftware);

			RealWorldStage.instance.canvasPointer.SetActive (false);
		}
	}
	/// <summary>
	/// The entry that Normal and Show delegate to. Every non-gameplay state ends in makeVisible,
	/// and only free first-person play reaches the lock below.
	/// </summary>
	public static void Check()
	{
		// Outside GameScene, makeVisible's own scene test fails, so the cursor is only unlocked
		// and shown and canvasPointer is left untouched.
		if (SceneManager.GetActiveScene().name != "GameScene") {
			makeVisible();
			return;
		}
		if (VarG.useInterfaceCam) {
			makeVisible();
			return;
		}
		if (GameScene.Instance.menuPause.gameObject.activeInHierarchy) {
			makeVisible();
			return;
		}
		if (RealWorldStage.instance.popupImpossible.activated) {
			makeVisible();
			return;
		}
		if (RealWorldStage.instance.realInfoScreen.currentScreen != 0) {
			makeVisible();
			return;
		}
		if (!RealWorldStage.instance.realPlayer_fpsController.enabled) {
			makeVisible();
			return;
		}
		// Gameplay state: the system cursor is locked and hidden, and canvasPointer is shown in
		// its place.
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = false;
		RealWorldStage.instance.canvasPointer.SetActive(true);
	}
	private static void ApplyPapersScene()
	{
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = false;

		if (SceneManager.GetActiveScene().name == "BitmapContent/Spritesheet/sps_AelitaPapers")
		{			
			if (VarG.isFl)
				Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.Auto);

			RealWorldStage.instance.canvasPointer.SetActive (false);

		}
	}
	/// <summary>
	/// The scene mismatch and the pause menu share ApplyAlphaScene. With the fps controller
	/// enabled, the cursor is unlocked and shown while canvasPointer is hidden.
	/// </summary>
	public static void CheckDissolveColor()
	{
		if (SceneManager.GetActiveScene().name != "_DissolveColor") {
			ApplyAlphaScene();
			return;
		}
		if (VarG.useInterfaceCam) {
			ApplyMemoireScene();
			return;
		}
		if (GameScene.Instance.menuPause.gameObject.activeInHierarchy) {
			ApplyAlphaScene();
			return;
		}
		if (RealWorldStage.instance.popupImpossible.activated) {
			ApplyObstacleScene();
			return;
		}
		if (RealWorldStage.instance.realInfoScreen.currentScreen != 0) {
			ApplyUtf8Scene();
			return;
		}
		if (!RealWorldStage.instance.realPlayer_fpsController.enabled) {
			ApplyMemoireScene();
			return;
		}
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		RealWorldStage.instance.canvasPointer.SetActive(false);
	}
	/// <summary>
	/// The scene mismatch and the pause menu share ApplyObstacleScene. Only with the fps controller
	/// enabled does it lock and hide the cursor and show canvasPointer.
	/// </summary>
	public static void CheckValue5()
	{
		if (SceneManager.GetActiveScene().name != "_Value5") {
			ApplyObstacleScene();
			return;
		}
		if (VarG.useInterfaceCam) {
			ApplyBlankScene();
			return;
		}
		if (GameScene.Instance.menuPause.gameObject.activeInHierarchy) {
			ApplyObstacleScene();
			return;
		}
		if (RealWorldStage.instance.popupImpossible.activated) {
			ApplyPictureViewerScene();
			return;
		}
		if (RealWorldStage.instance.realInfoScreen.currentScreen != 0) {
			ApplySegmentTypeScene();
			return;
		}
		if (!RealWorldStage.instance.realPlayer_fpsController.enabled) {
			ApplyOuvertScene();
			return;
		}
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = false;
		RealWorldStage.instance.canvasPointer.SetActive(true);
	}

	// Called by the menus under other names; each applies the cursor state as Check does.
	public static void Normal() { Check(); }
	public static void Show() { Check(); }
}
