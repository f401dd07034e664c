using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's stand-in keeps its state in statics, so no two tests may run over it at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    public JobTests()
    {
        Screen.width = 800;
        Screen.height = 600;
        Time.deltaTime = 0f;
        GUI.click = null;
        Application.levelToLoad = null;
        Application.externalEvalScripts.Clear();
    }

    [Fact]
    public void LogoNextLoadsTheMenuOnlyWhenClicked()
    {
        ZenrilinLogoIntro logo = new ZenrilinLogoIntro();
        // With no click, OnGUI must ask for no level.
        logo.OnGUI();
        Assert.Null(Application.levelToLoad);
        GUI.click = new Vector2(400, 570);
        logo.OnGUI();
        Assert.Equal("MENU", Application.levelToLoad);
    }

    [Theory]
    [InlineData(375, "CutSceneTo1")]
    [InlineData(415, "CutSceneTo2")]
    [InlineData(455, "CutSceneTo3")]
    [InlineData(495, "CutSceneTo4")]
    [InlineData(535, "CutSceneTo5")]
    public void TitleMenuButtonLoadsItsMissionBriefing(float y, string briefing)
    {
        // The y values step by 40 pixels, one per menu button, and x 300 is expected inside all of
        // them.
        GUI.click = new Vector2(300, y);
        new TitleMenu().OnGUI();
        Assert.Equal(briefing, Application.levelToLoad);
    }

    [Theory]
    [InlineData(typeof(ZenrilinCutSceneTo1), "Level1")]
    [InlineData(typeof(ZenrilinCutSceneTo2), "Level2")]
    [InlineData(typeof(ZenrilinCutSceneTo3), "Level3")]
    [InlineData(typeof(ZenrilinCutSceneTo4), "Level4")]
    [InlineData(typeof(ZenrilinCutSceneTo5), "Level5")]
    public void BriefingNextLoadsItsLevel(Type briefing, string level)
    {
        GUI.click = new Vector2(300, 560);
        ((dynamic) Activator.CreateInstance(briefing)).OnGUI();
        Assert.Equal(level, Application.levelToLoad);
    }

    [Fact]
    public void RotatorTurnsTheLogo800DegreesASecondAboutZ()
    {
        ZenrilinRotate1 rotator = new ZenrilinRotate1();
        // With 0.25 seconds per frame, 800 degrees a second gives 0.25 × 800 = 200 about Z; the
        // precision of 3 absorbs float rounding.
        Time.deltaTime = 0.25f;
        rotator.Update();
        Assert.Equal(200f, rotator.transform.eulerAngles.z, 3);
        Assert.Equal(0f, rotator.transform.eulerAngles.x);
    }

    [Fact]
    public void PortalStartIsAskedOnlyWhereThePageSupportsIt()
    {
        new KongregateAPI().Awake();
        string script = Assert.Single(Application.externalEvalScripts);
        // The pattern is anchored at both ends, so the whole script must match, including the
        // typeof guard that lets pages without the support object skip initAPI.
        Assert.Matches(@"^if\(typeof\(kongregateUnitySupport\) != 'undefined'\)\{ kongregateUnitySupport\.initAPI\('MyUnityObject', 'OnKongregateAPILoaded'\);\};$", script);
    }

    [Fact]
    public void PortalPlayerIsGuestUntilTheAnswerThenTheAnswersFields()
    {
        KongregateAPI1 player = new KongregateAPI1();
        Assert.Equal(("Guest", 0, string.Empty, false), (player.username, player.userId, player.gameAuthToken, player.isKongregate));
        player.OnKongregateAPILoaded("42|name|token");
        Assert.Equal(("name", 42, "token", true), (player.username, player.userId, player.gameAuthToken, player.isKongregate));
    }

    [Fact]
    public void PortalIdThatIsNotANumberThrowsWithTheFlagAlreadySet()
    {
        KongregateAPI1 player = new KongregateAPI1();
        // The flag is expected set before the id parse fails, while the name is still unset.
        Assert.Throws<FormatException>(() => player.OnKongregateAPILoaded("abc|name|token"));
        Assert.True(player.isKongregate);
        Assert.Equal("Guest", player.username);
    }

    [Fact]
    public void StartClicksFromTheLogoToLevel3WithThePortalsPlayer()
    {
        TextReader input = Console.In;
        TextWriter output = Console.Out;
        StringWriter printed = new StringWriter();
        // The logo's Next click leads to MENU, 455 picks the third briefing, "abc" is skipped, and
        // 560 asks for Level3, which Program does not hold, so Main returns.
        Console.SetIn(new StringReader("400 570\n300 455\nabc\n300 560\n"));
        Console.SetOut(printed);
        try
        {
            Program.Main(new[] { "42|name|token" });
        }
        finally
        {
            // Restoring in finally keeps the console intact for later tests even if Main throws.
            Console.SetIn(input);
            Console.SetOut(output);
        }
        string text = printed.ToString();
        Assert.Contains("Player: portal True, id 42, name name, token token", text);
        Assert.Contains("Skipped \"abc\"", text);
        Assert.Matches("(?s)== Scene Logo.*== Scene MENU.*== Scene CutSceneTo3.*== Scene Level3", text);
    }
}
