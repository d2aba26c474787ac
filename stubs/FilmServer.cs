// Stand-in for the film server: one account, ann / secret, and its films.
using System.Collections.Generic;
using System.Linq;

public static class FilmServer
{
    static string annPwHash = Hash.getHashSha256("secret"), user;
    static (int year, int month, string title)[] annFilms = { (2026, 3, "Heat"), (2026, 3, "Jaws"), (2026, 4, "Alien") };

    public static bool Login(string name, string pwHash)
    {
        user = name == "ann" && pwHash == annPwHash ? name : null;
        return user != null;
    }

    public static List<string> GetFilms(int year, int month) =>
        annFilms.Where(f => user != null && f.year == year && f.month == month).Select(f => f.title).ToList();
}
