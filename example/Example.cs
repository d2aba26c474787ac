// The start: does what Unity and the scene would do, and no more.
using System.Reflection;
using UnityEngine;

public static class Example
{
    public static void Main(string[] args)
    {
        new GameObject().AddComponent<Model>();
        new GameObject().AddComponent<FilmByDateController>();
        GameObject loginPanel = new();
        loginPanel.AddComponent<LoginController>();
        Login login = loginPanel.AddComponent<Login>();
        login.txt_loginUsername = new();
        login.txt_loginPw = new();
        login.ToogleRememberMe = new();
        login.txt_loginPw.onValueChanged.AddListener(s => login.OnPwChanged());
        FilmByDate films = new GameObject().AddComponent<FilmByDate>();
        films.InfYear = new();
        films.DropMonth = new();
        GameObject addFilm = new();
        films.addFilmObj = addFilm.AddComponent<AddFilmView>();
        films.addFilmObj.InfYear = new();
        films.addFilmObj.DropMonth = new();
        addFilm.SetActive(false);

        // Invokes Start on every registered component, in the order they were added, before any
        // credentials are filled in.
        Call("Start");
        // Arguments are year, month 1 to 12, then optional user and password; any fifth argument
        // turns remember-me on.
        if (args.Length > 3)
        {
            login.txt_loginUsername.text = args[2];
            // The stub InputField raises onValueChanged on every set, so this runs the listener
            // wired above and calls OnPwChanged.
            login.txt_loginPw.text = args[3];
            login.ToogleRememberMe.isOn = args.Length > 4;
        }
        login.TryLogin();
        Call("Update");
        films.InfYear.text = args[0];
        // Month 3 becomes dropdown index 2; an argument that is not a number throws
        // FormatException.
        films.DropMonth.value = int.Parse(args[1]) - 1;
        films.OnButAddFilmClicked();
    }

    static void Call(string method)
    {
        foreach (Component c in Object.scene)
        {
            // Finds only non-public instance methods; components without one are skipped by the
            // null-conditional call.
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null);
        }
    }
}
