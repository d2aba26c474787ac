/*
 * Holds the app state and film list; both callbacks start as empty delegates, so firing them with
 * no subscribers does nothing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Model : MonoBehaviour
{
    public enum State { Login, GetFilmsByDate }

    public State CurState;
    public List<string> FilmsByDate;

    public Action StateChanged = delegate { };
    public Action FilmsByDateChanged = delegate { };
}
