using UnityEngine;
using UnityEngine.UI;

public class AddFilmView : MonoBehaviour
{
    public InputField InfYear;
    public Dropdown DropMonth;

    public void Show(string year, int month)
    {
        InfYear.text = year;
        DropMonth.value = month - 1;
        gameObject.SetActive(true);
        // Puts the year in its field and the month in the dropdown as index month minus one, then
        // activates the panel and logs both values read back.
        Debug.Log("add film: " + InfYear.text + "-" + (DropMonth.value + 1));
    }
}
