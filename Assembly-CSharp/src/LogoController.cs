using UnityEngine;

/// <summary>
/// Only holds two logo objects for the scene; it has no behaviour of its own.
/// </summary>
public class LogoController : MonoBehaviour {
public GameObject LogoCommon;
public GameObject LogoOpenqq;

// Use this for initialization
void Start () {
}
}
