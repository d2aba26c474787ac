/*
 * Loads a month's film titles from the film server into the shared Model and fires
 * FilmsByDateChanged.
 */
using UnityEngine;

public class FilmByDateController : MonoBehaviour
{
    public void GetFilmByDate(int year, int month)
    {
        Model model = FindObjectOfType<Model>();
        model.FilmsByDate = FilmServer.GetFilms(year, month);
        model.FilmsByDateChanged();
    }
}
