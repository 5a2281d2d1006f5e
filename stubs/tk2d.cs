// Plain stand-ins for 2D Toolkit's renderers (tk2dSprite, tk2dTextMesh), which no registry serves here.
// Sprites share one collection: an id maps back to the name it was asked for, so a run can tell which sprite shows.
using System.Collections.Generic;
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
    private static readonly List<string> noms = new List<string>();

    public int spriteId = -1;

    public int GetSpriteIdByName(string name)
    {
        if (!noms.Contains(name)) noms.Add(name);
        return noms.IndexOf(name);
    }

    public string spriteName { get { return spriteId < 0 ? null : noms[spriteId]; } }
}

public class tk2dTextMesh : MonoBehaviour
{
    public string text;

    public void Commit() { }
}
