// The newsfeed banner in the menu's scene file: its news block is the link (a click opens the news's address) and holds
// the delete button.
using UnityEngine;

public static partial class SceneTable
{
    static partial void NewsfeedScene()
    {
        var feed = Object.FindObjectOfType<Newsfeed>();
        OnClick(feed.workingBlock, feed, "ClickToURL");
        OnClick(Obj("delete", feed.workingBlock.transform), feed, "Supprimer");
    }
}
