/*
 * Regex email check; any thrown exception, such as from a null email, is logged and returns false.
 */
using System;
using UnityEngine;

public static class EmailUtil
{
    public static Boolean IsValidEmail(String email)
    {
        try
        {
            // Anything may precede the @; the domain needs dotted labels ending in two-plus
            // letters.
            String pattern = @".*@([a-z0-9A-Z]+(-[a-z0-9A-Z]+)?\.)+[a-zA-Z]{2,}$";
            System.Text.RegularExpressions.Regex rg = new System.Text.RegularExpressions.Regex(pattern);
            return rg.IsMatch(email);
        }
        catch (System.Exception e)
        {
            Debug.Log(e);
            return false;
        }
    }
}
