/*
 * Exercises the scene through the stubbed engine: Scene.Load builds the scene and sends Start,
 * then each test drives it and checks the canvas. One test reads panel names and positions after
 * Start. One raises EasyTouch events and sends Update frames to see which mouse positions
 * LineController keeps. One calls GameUIController methods and reads the results on the panels'
 * children.
 */
using System.Linq;
using DrawIn;
using HedgehogTeam.EasyTouch;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
    [Fact]
    public void StartHidesMenuAndGamePanelsAndShowsMain()
    {
        Transform canvas = Scene.Load().uiCanvaRoot;
        // Panels are expected in the order they were added to the canvas: menu and game at
        // 10000,10000, and main at the origin.
        Assert.Equal(new[] { "UIMenuPanel 10000,10000", "UIGamePanel 10000,10000", "UIMainPanel 0,0" },
            canvas.children.Select(p => $"{p.gameObject.name} {p.localPosition.x},{p.localPosition.y}"));
    }

    [Fact]
    public void TouchOnBoardRecordsPointerEachFrameUntilRelease()
    {
        GameManager manager = Scene.Load();
        GameObject board = new GameObject("Board", typeof(GameTouchTap));
        void Touch(System.Action<Gesture> e, GameObject o) => e?.Invoke(new Gesture { pickedObject = o });
        void Frame(float x) { Input.mousePosition = new Vector2(x, 0); manager.gameObject.SendMessage("Update"); }
        Touch(EasyTouch.On_TouchStart, new GameObject("Other"));
        Frame(1);
        Assert.Empty(manager.lineController.points);
        Touch(EasyTouch.On_TouchStart, board);
        Frame(2);
        Frame(3);
        Touch(EasyTouch.On_TouchUp, board);
        Frame(4);
        // Once the board is inactive, its touch start must not restart drawing; a restart would
        // clear the list and leave only the point from x = 5.
        board.SetActive(false);
        Touch(EasyTouch.On_TouchStart, board);
        Frame(5);
        Assert.Equal(new[] { new Vector2(2, 0), new Vector2(3, 0) }, manager.lineController.points);
    }

    [Fact]
    public void ControllerCallsLeaveTheirResultOnThePanels()
    {
        GameManager manager = Scene.Load();
        GameUIController ui = manager.uiController;
        Transform canvas = manager.uiCanvaRoot, game = canvas.Find("UIGamePanel");
        // Turns each child's activeSelf into a digit in child order, so three children where only
        // the last is inactive give "110".
        string ActiveChildren(Transform panel) => string.Concat(panel.children.Select(c => c.gameObject.activeSelf ? 1 : 0));
        RawImage image = game.Find("ResultImage").GetComponent<RawImage>();
        Assert.Null(image.texture);
        PlayerPrefs.SetInt("Level", 1);
        ui.SetMenuPanelVisbile(true);
        ui.SetGamePanelVisbile(true);
        ui.UpdateGamePanelLevel("L7");
        ui.PlayGamePanelAnimation(IconController.ICONSTATE.WRONG);
        ui.SetGamePanelButtonEnable(false);
        ui.ShowGameResultImage();
        ui.ShowResultUIPanel(IconController.ICONSTATE.RIGHT);
        ui.ShowTutorialPanel();
        ui.ShowMainUIPanel();
        // With Level set to 1, the rule i <= Level gives true, true and false for buttons 0, 1 and
        // 2.
        Assert.Equal(new[] { true, true, false }, canvas.Find("UIMenuPanel").GetComponentsInChildren<Button>().Select(b => b.interactable));
        Assert.Equal(new Vector2(0, 0), game.localPosition);
        Assert.Equal("11101", ActiveChildren(game));
        Assert.Equal("10", ActiveChildren(canvas.Find("UIResultPanel")));
        Assert.Equal("L7", game.Find("Level").GetComponent<Text>().text);
        Assert.False(game.Find("NoAds").GetComponent<Button>().interactable);
        Assert.NotNull(image.texture);
        Assert.NotNull(canvas.Find("UIToturialPanel"));
        // Two main panels are expected: one from the Start sent by Scene.Load and one from the
        // final ShowMainUIPanel call.
        Assert.Equal(2, canvas.children.Count(t => t.gameObject.name == "UIMainPanel"));
    }
}
