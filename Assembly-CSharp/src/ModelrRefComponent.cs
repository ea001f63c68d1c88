/*
 * A ReferencesComponent subclass exposing a Setup entry that accepts a GamePoolManager.
 */
using UnityEngine;

public class ModelrRefComponent : ReferencesComponent
{
    public void Setup(GamePoolManager controller)
    {
    }
}
