/*
 * Plays the Character scene from Home. A tap on Meru must print one clip from Clip1 to Clip57 and
 * show the face that sits at the same place in RamdomSc's private ThisSprite list. Present taps
 * swap between two views, and Lock shows a pop-up at 79 solved but is gone at 80.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class CharacterTests : GameTest
{
    [Fact]
    public void ATapPlaysOneOfThe57VoicesWithItsPairedFace()
    {
        Launch();
        Tap("Character");
        // Drops what the launch and scene change printed, so the regex below reads only the tap's
        // clip.
        Printed();
        Tap("Meru", 0f);
        int voice = int.Parse(Regex.Match(Printed(), @"♪ Clip(\d+)").Groups[1].Value);
        Assert.InRange(voice, 1, 57);
        RamdomSc voices = Object.FindObjectsOfType<RamdomSc>()[0];
        var faces = (List<Sprite>)typeof(RamdomSc).GetField("ThisSprite", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(voices);
        Assert.Equal(57, faces.Count);
        // Clip numbers start at 1 and the list at 0, so Clip12 pairs with faces[11].
        Assert.Equal(faces[voice - 1].name, Sprite("MeruFace"));
    }

    [Fact]
    public void TapsAlternateBetweenThePresentViewAndTheUsualOne()
    {
        Launch();
        Tap("Character");
        Tap("Present", 0f);
        Assert.True(Shown("AnotherMeru") && Shown("Bad") && Shown("Normal"));
        Assert.False(Shown("MeruUI") || Shown("MessageWindow"));
        Tap("Present", 0f);
        Assert.False(Shown("AnotherMeru"));
        Assert.True(Shown("MeruUI") && Shown("MessageWindow"));
    }

    [Fact]
    public void LockHidesAt80AndItsTapShowsThePopUp()
    {
        Launch(solved: 79);
        Tap("Character");
        Tap("Lock", 0f);
        Assert.True(Shown("LockPopUp"));
        Launch(solved: 80);
        Tap("Character");
        Assert.False(Shown("Lock"));
    }
}
