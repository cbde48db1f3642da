/*
 * Checks how DateTimeManager keeps the last play date and a day index in PlayerPrefs. Each test
 * starts with the prefs cleared, stores a date some days back together with an index, runs
 * SetLastDate, and then reads the index back.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

public class DateTests
{
    const string LastDate = "BlahBlahBlackSheep", DayIndex = "HaveYouAnyWool";

    public DateTests() { PlayerPrefs.DeleteAll(); }

    /// <summary>
    /// Saves a last date daysAgo days before today in short date form, together with storedIndex,
    /// then runs SetLastDate; it also checks that the index in memory matches the one saved under
    /// DayIndex, where -1 would mean nothing was saved.
    /// </summary>
    static int PlayAfter(int daysAgo, int storedIndex)
    {
        PlayerPrefs.SetString(LastDate, DateTime.Today.AddDays(-daysAgo).ToString("d"));
        PlayerPrefs.SetInt(DayIndex, storedIndex);
        DateTimeManager.SetLastDate();
        Assert.Equal(DateTimeManager.GetDayIndex(), PlayerPrefs.GetInt(DayIndex, -1));
        return DateTimeManager.GetDayIndex();
    }

    [Fact]
    public void APlayOnANewDayStoresTodayAndMovesTheIndexOn()
    {
        Assert.Equal(3, PlayAfter(1, 2));
        Assert.Equal(DateTime.Today, DateTimeManager.GetLastDate());
    }

    [Fact]
    public void FirstPlayIsDayZeroTheIndexStopsAtSixAndTheSameDayKeepsItAfterARestart()
    {
        DateTimeManager.SetLastDate();
        Assert.Equal(0, DateTimeManager.GetDayIndex());
        Assert.Equal(6, PlayAfter(3, 6));
        // Sets the private static dayIndex back to 0 by reflection, as a restart would. A second
        // play on the same day must then take the stored 4 from the prefs.
        typeof(DateTimeManager).GetField("dayIndex", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
        Assert.Equal(4, PlayAfter(0, 4));
    }
}
