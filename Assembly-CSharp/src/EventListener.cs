/*
 * Plain holder that pairs a name, a listener GameObject and a function-name string.
 */
using UnityEngine;

internal class EventListener {
    public string name;
    public GameObject listener;
    public string function;

    public EventListener() {
    }
}
