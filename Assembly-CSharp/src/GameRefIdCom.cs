/*
 * Pairs a reference id with a size that the constructor leaves at zero.
 */
using UnityEngine;

public class GameRefIdCom 
{
    public string refId;
    public uint size;
    public GameRefIdCom(string refId)
    {
        this.refId = refId;
    }
}
