/*
 * Checks credentials with the film server; a failure only logs, while a success optionally saves
 * them via Settings, sets the Model to GetFilmsByDate and fires StateChanged.
 */
using UnityEngine;

public class LoginController : MonoBehaviour
{
    public void Login(string user, string pw, bool rememberMe)
    {
        if (!FilmServer.Login(user, pw))
        {
            Debug.Log("login failed");
            return;
        }
        if (rememberMe)
        {
            Settings.SetUserLogin(user, pw);
        }
        Model model = FindObjectOfType<Model>();
        model.CurState = Model.State.GetFilmsByDate;
        model.StateChanged();
    }
}
