/*
 * Drives a panel for picking a month and year and asks the film-by-date controller for that
 * month's films whenever the selection changes. Start finds the controller and model, fills the
 * month dropdown, presets today's month and year, hides the panel below its anchor and subscribes
 * to model and UI events. Update slides the panel in only while the model is in the films-by-date
 * state. OnDestroy removes the model subscriptions.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FilmByDate : MonoBehaviour {

    public Dropdown DropMonth;
    public InputField InfYear;

    FilmByDateController controller;
    Model model;
    RectTransform rectT;

    public AddFilmView addFilmObj;

    // Use this for initialization
    private void Start() {
        controller = FindObjectOfType<FilmByDateController>();
        model = FindObjectOfType<Model>();
        
        rectT = GetComponent<RectTransform>();
        // Starts the panel offset by its own height so it begins hidden and slides in from there.
        rectT.anchoredPosition = rectT.anchoredPosition.NewY(rectT.sizeDelta.y);

        model.FilmsByDateChanged += OnListGetFilmsByDateChnaged;
        // Any state change re-requests films for the currently selected date.
        model.StateChanged += OnDateChanged;

        InfYear.text = System.DateTime.Now.Year.ToString();
        List<Dropdown.OptionData> months = new List<Dropdown.OptionData>();

        foreach (string s in Helper.Months)
        {
            months.Add(new Dropdown.OptionData(s));
        }

        DropMonth.options = months;
        // Dropdown indices start at 0, so March (month 3) selects index 2.
        DropMonth.value = System.DateTime.Now.Month - 1;

        DropMonth.onValueChanged.AddListener(OnDateChanged);
        // Either input changing triggers a new request; the string and int overloads below only
        // adapt these listener signatures.
        InfYear.onValueChanged.AddListener(OnDateChanged);
    }

    // Update is called once per frame
    private void Update() {
        // position
        if (model.CurState != Model.State.GetFilmsByDate)
        {
            //move down
            rectT.anchoredPosition = rectT.anchoredPosition.NewY(rectT.anchoredPosition.y - Time.deltaTime * (rectT.anchoredPosition.y - rectT.sizeDelta.y));
        }
        else {
            //move up
            rectT.anchoredPosition = rectT.anchoredPosition.NewY(rectT.anchoredPosition.y * (1- Time.deltaTime));
        }
        
    }

    public void OnDateChanged(string ka) {        
        OnDateChanged();
    }

    public void OnDateChanged(int ka) {       
        OnDateChanged();
    }

    public void OnDateChanged() {        
        int year;
        // A year field that is not a whole number sends no request and leaves the last result in
        // place.
        if (!int.TryParse(InfYear.text, out year))
        {
            return;
        }
        // Converts the zero-based dropdown index back to a calendar month from 1 to 12.
        controller.GetFilmByDate(year, DropMonth.value + 1);
    }

    public void OnStateChanged() {
        if (model.CurState == Model.State.GetFilmsByDate)
        {
            OnDateChanged();
        }
    }

    public void OnListGetFilmsByDateChnaged()
    {
        Debug.Log("films: " + model.FilmsByDate.Count);
    }

    private void OnDestroy()
    {
        model.FilmsByDateChanged -= OnListGetFilmsByDateChnaged;
        model.StateChanged -= OnDateChanged;
    }

    public void OnButAddFilmClicked()
    {
        // Passes the raw year text, which may not parse, together with the 1-based month.
        addFilmObj.Show(InfYear.text, DropMonth.value+1);
    }
}
