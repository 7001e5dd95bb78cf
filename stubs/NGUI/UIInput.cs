// Stand-in for NGUI's UIInput: a text field. It keeps the typed value, shows it on its label,
// runs onChange when the value changes and onSubmit on Submit. Selected (a press on it), it takes
// the text typed on the keyboard (Input.inputString; a backspace deletes the last character).
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public enum Validation { None, Integer, Float, Alphanumeric, Username, Name, Filename, Account, Phone, Chiness, Vietnam }
    public enum InputType { Standard, AutoCorrect, Password }
    public enum KeyboardType { Default, ASCIICapable, NumbersAndPunctuation, URL, NumberPad, PhonePad, NamePhonePad, EmailAddress }

    public delegate char OnValidate(string text, int charIndex, char addedChar);

    public static UIInput current;
    public static UIInput selection;

    public UILabel label;
    public Validation validation = Validation.None;
    public InputType inputType = InputType.Standard;
    public KeyboardType keyboardType = KeyboardType.Default;
    public int characterLimit;
    public string savedAs;
    public OnValidate onValidate;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();

    string mValue = "";
    string mDefaultText = "";

    public string defaultText { get { return mDefaultText; } set { mDefaultText = value ?? ""; UpdateLabel(); } }

    public string value
    {
        get { return mValue; }
        set
        {
            string v = value ?? "";
            if (characterLimit > 0 && v.Length > characterLimit) v = v.Substring(0, characterLimit);
            if (mValue == v) return;
            mValue = v;
            UpdateLabel();
            UIInput prev = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = prev;
        }
    }

    public bool isSelected { get { return selection == this; } set { if (value) selection = this; else if (selection == this) selection = null; } }

    public void RemoveFocus() { isSelected = false; }

    void OnSelect(bool selected) { isSelected = selected; }

    void Update()
    {
        if (!isSelected) return;
        string typed = Input.inputString;
        if (string.IsNullOrEmpty(typed)) return;
        string v = mValue;
        foreach (char c in typed)
        {
            if (c == '\b') { if (v.Length > 0) v = v.Substring(0, v.Length - 1); }
            else if (c >= ' ')
            {
                // Only onValidate filters typed characters in this stub and the validation field
                // is ignored, unlike NGUI, which applies the chosen built-in validation when
                // onValidate is null.
                char added = onValidate != null ? onValidate(v, v.Length, c) : c;
                if (added != 0) v += added;
            }
        }
        value = v;
    }

    public void Submit()
    {
        UIInput prev = current;
        current = this;
        EventDelegate.Execute(onSubmit);
        current = prev;
    }

    void UpdateLabel()
    {
        // The label shows the raw value even for InputType.Password in this stub, unlike NGUI,
        // which shows the value masked.
        if (label != null) label.text = string.IsNullOrEmpty(mValue) ? mDefaultText : mValue;
    }
}
