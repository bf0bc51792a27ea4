/*
 * Builds a single object that holds the manager, line controller and UI controller, wires the
 * manager's fields, and then sends Start. Main prints the name and position of each canvas panel.
 */
using System;
using DrawIn;
using UnityEngine;

// Unity's part: builds the scene and sends Start.
public static class Scene
{
    public static GameManager Load()
    {
        GameObject game = new GameObject("Game", typeof(GameManager), typeof(LineController), typeof(GameUIController));
        GameManager manager = game.GetComponent<GameManager>();
        manager.uiCanvaRoot = new GameObject("Canvas").transform;
        manager.lineController = game.GetComponent<LineController>();
        manager.uiController = game.GetComponent<GameUIController>();
        // Start has to come after the wiring, because GameManager.Start calls uiController, which
        // stays null until the assignments above.
        game.SendMessage("Start");
        return manager;
    }

    public static void Main()
    {
        foreach (Transform panel in Load().uiCanvaRoot.children)
        {
            Console.WriteLine($"{panel.gameObject.name} {panel.localPosition.x},{panel.localPosition.y}");
        }
    }
}
