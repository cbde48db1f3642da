/*
 * Keeps a day counter across sessions in PlayerPrefs: SetLastDate compares today with the stored
 * date, raises the stored index on a new day, and saves both. GetDayIndex returns 0 until
 * SetLastDate has run.
 */
using UnityEngine;
using System;
public class DateTimeManager 
{
    private static string dayString = "HaveYouAnyWool";

    private static DateTime today; 
    private static DateTime lastDay;

    const string LastDate = "BlahBlahBlackSheep";

    private static int dayIndex;

    public static int GetDayIndex()
    {
        return dayIndex;
    }
    public static DateTime GetLastDate()
    {
        // This sets the shared today field that SetLastDate and IsDateChaged use afterwards. With
        // no stored date, today is returned, so a first run counts as the same day.
        today = GetCurrentDate();
        string storedDate = PlayerPrefs.GetString(LastDate, today.ToString("d"));

        return Convert.ToDateTime(storedDate);
    }
    public static void SetLastDate()
    {
        lastDay = GetLastDate();
        // A play on another day than the stored one moves the stored index on; on the same day
        // the stored index is kept.
        if (IsDateChaged()) ChangeDayIndex(); else LoadDayIndex();
        PlayerPrefs.SetString(LastDate, today.ToString("d"));
        PlayerPrefs.SetInt(dayString, dayIndex);
    }
    public static DateTime GetCurrentDate()
    {
        return DateTime.Today;
    }

    static void LoadDayIndex()
    {
        dayIndex = PlayerPrefs.GetInt(dayString, 0);
    }
    static bool IsDateChaged()
    {
        return today != lastDay;
    }
    static void ChangeDayIndex()
    {
        LoadDayIndex();
        // Raises the index by one per changed day and stops at 6: 2 becomes 3, and 6 stays 6.
        dayIndex = dayIndex >= 6 ? dayIndex : dayIndex + 1;
    }
    

    
    
}
