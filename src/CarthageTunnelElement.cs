/*
 * Shows a tunnel into a sector as open or closed by cross-fading two renderers over two seconds: a
 * solid mesh when closed and a path mesh when open. Init sets the closed look at once and
 * registers the tunnel for its territory. Close also devirtualises any guide still inside the
 * tunnel.
 */
using UnityEngine;
using DG.Tweening;

public class CarthageTunnelElement : CarthageElement
{

    /// <summary>
    /// Changes as soon as Open or Close is called, before the two-second fades finish.
    /// </summary>
    public bool isOpen;
    public GameObject mesh;
    public GameObject meshPath;
    public Territoire relatedSector;
    public Transform exit;
    public Transform exitEnd;
    override public void Init()
    {
        base.Init();
        // A zero duration applies the alpha at once, so the tunnel starts closed with no visible
        // fade; Close then fades on from these values.
        meshPath.GetComponent<Renderer>().material.DOFade(0, "Tint Color", 0);
        meshPath.SetActive(false);
        mesh.GetComponent<Renderer>().material.DOFade(1, 0);
        mesh.SetActive(true);
        this.Close();

        // Each tunnel type stores itself in its own static slot, so a later tunnel of the same
        // type replaces the earlier one; other element types leave nomTraduit as it was.
        switch (elementType)
        {
            case ElementTypes.TunnelMontagne:
                LyokoElement.unique_TunnelMontagne = this;
                nomTraduit = MSG.getWord("tunnelTerritoire") + " - " + MSG.getName("montagne");
                break;

            case ElementTypes.TunnelForet:
                LyokoElement.unique_TunnelForet = this;
                nomTraduit = MSG.getWord("tunnelTerritoire") + " - " + MSG.getName("foret");
                break;

            case ElementTypes.TunnelDesert:
                LyokoElement.unique_TunnelDesert = this;
                nomTraduit = MSG.getWord("tunnelTerritoire") + " - " + MSG.getName("desert");
                break;

            case ElementTypes.TunnelBanquise:
                LyokoElement.unique_TunnelBanquise = this;
                nomTraduit = MSG.getWord("tunnelTerritoire") + " - " + MSG.getName("banquise");
                break;

        }
    }

    public override void raz()
    {
        base.raz();
        Close();
    }

    public void Open()
    {
        isOpen = true;
        // Running fades are stopped without completing, so an OnComplete from an earlier Close
        // cannot hide meshPath after it is shown again here.
        mesh.GetComponent<Renderer>().material.DOKill(false);
        meshPath.GetComponent<Renderer>().material.DOKill(false);
        mesh.GetComponent<Renderer>().material.DOFade(0, 2f).OnComplete(() => { mesh.SetActive(false); });
        meshPath.SetActive(true);
        meshPath.GetComponent<Renderer>().material.DOFade(1, "_TintColor", 2f);
    }

    public void Close()
    {
        isOpen = false;
        mesh.GetComponent<Renderer>().material.DOKill(false);
        meshPath.GetComponent<Renderer>().material.DOKill(false);
        mesh.SetActive(true);

        mesh.GetComponent<Renderer>().material.DOFade(1f, 2f);
        meshPath.GetComponent<Renderer>().material.DOFade(0, "_TintColor", 2f).OnComplete(() => { meshPath.SetActive(false); });

        // Walking from the end keeps the remaining indices valid if devirtualising a guide removes
        // it from the list.
        for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--)
        {
            var guide = LyokoGuide.liste[i];
            if (!guide.recyclable && !guide.enDestruction && guide.insideTunnel == this)
            {
                guide.transform.DOKill(false);
                // Recyclable guides and guides already being destroyed are skipped; warriors use
                // devirtR and other guides use devirtualiser.
                if (LyokoGuerrier.isLyokoGuerrier(guide.nom))
                {
                    guide.devirtR(false, false, true);
                }
                else
                {
                    guide.devirtualiser(false);
                }
            }
        }
    }

    /// <summary>
    /// The tunnel is numbered after the sector it leads to.
    /// </summary>
    public int Id { get { return relatedSector.Id; } }
    public Transform plane { get { return exitEnd; } }

    public void __BB_OBFUSCATOR_84() { Open(); }
    public void __BB_OBFUSCATOR_3() { Close(); }
}
