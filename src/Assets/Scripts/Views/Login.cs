/*
 * Handles the login panel: on start it pre-fills a stored username with a masked password, slides
 * the panel in only while the model is in the login state, and on submit passes the stored or
 * freshly hashed password to the login controller. useSavedPw links Start, TryLogin and
 * OnPwChanged, choosing which password TryLogin sends.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Login : MonoBehaviour
{
    [Header("Login")]
    public InputField txt_loginUsername;
    public InputField txt_loginPw;
    public Toggle ToogleRememberMe;

    private LoginController LoginCon;

    Model model;
    RectTransform rectT;
    private string savedPw;
    private bool useSavedPw = false;

    // Use this for initialization
    void Start()
    {
        model = FindObjectOfType<Model>();
        rectT = GetComponent<RectTransform>();
        LoginCon = GetComponent<LoginController>();

        string user;
        Settings.GetUserLogin(out user, out savedPw);

        // Only a non-empty stored username switches to the saved password; the asterisks are
        // display only and are never sent.
        if (user != String.Empty)
        {
            txt_loginUsername.text = user;
            txt_loginPw.text = "*******";

            useSavedPw = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // position
        if (model.CurState != Model.State.Login)
        {
            //move left
            rectT.localPosition = rectT.localPosition.NewX(rectT.localPosition.x - Time.deltaTime * (-rectT.InverseTransformPoint(new Vector3(0,0)).x + rectT.sizeDelta.x / 2));
        }
        else
        {
            //move in
            rectT.localPosition = rectT.localPosition.NewX(rectT.localPosition.x * (1 - Time.deltaTime));
        }
    }

    public void TryLogin()
    {
        // A stored password is sent as stored with remember-me off, while a typed one is SHA-256
        // hashed first and uses the toggle.
        if (useSavedPw)
        {
            LoginCon.Login(txt_loginUsername.text, savedPw, false);
        }
        else
        {
            LoginCon.Login(txt_loginUsername.text, Hash.getHashSha256(txt_loginPw.text), ToogleRememberMe.isOn);
        }
        // Both fields are cleared right after the call, whatever the login result.
        txt_loginUsername.text = String.Empty;
        txt_loginPw.text = String.Empty;
    }

    public void OnPwChanged()
    {
        // Any edit to the password field drops the saved password, so TryLogin hashes whatever is
        // typed instead.
        useSavedPw = false;
    }
}
