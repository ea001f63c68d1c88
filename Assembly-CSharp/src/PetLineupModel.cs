/// <summary>
/// One row of the battle lineup screen: its places and the volume (pet size) they hold.
/// </summary>
public struct PetLineupModel
{
    public PetLineupElement[] elements;
    public int totalVolume;
}
