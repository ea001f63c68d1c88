/*
 * Carries an event type string and a Hashtable of arguments. Both can be replaced, and the table
 * starts empty rather than null.
 */
using UnityEngine;
using System.Collections;

public class CustomEvent {
    private string _type;
    private Hashtable _arguments = new Hashtable();
    public CustomEvent(string eventType = "") {
        _type = eventType;
    }
    public string type {
        get { return _type; }
        set { _type = value; }
    }
    public Hashtable arguments {
        get { return _arguments; }
        set { _arguments = value; }
    }
}
