// Stand-in for Unity's player: loads the panel's scene fields, calls Start, and presses its buttons from standard input.
using System;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

static class Player
{
    const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;
    /// <summary>
    /// Made with new, which Unity does not allow for a MonoBehaviour.
    /// </summary>
    static readonly StatisticsCalculator calculator = new StatisticsCalculator();

    static T Load<T>(string field) where T : new()
    {
        var value = new T();
        typeof(StatisticsCalculator).GetField(field, Hidden).SetValue(calculator, value);
        return value;
    }

    static void Main()
    {
        var input = Load<InputField>("newNumber_If");
        var storedData = Load<TextMeshProUGUI>("storedData_Txt");
        var result = Load<GameObject>("result_Go");
        var resultText = Load<TextMeshProUGUI>("result_Txt");
        // Unity calls Start itself; here it runs once, by reflection.
        typeof(StatisticsCalculator).GetMethod("Start", Hidden).Invoke(calculator, null);

        string line = null;
        do
        {
            if (line == "clear")
                calculator.Clear();
            else if (line == "calculate")
                calculator.Calculate();
            else if (line != null)
            {
                input.text = line;
                calculator.AddNumber();
            }
            Console.WriteLine($"Data: \"{storedData.text}\"");
            Console.WriteLine($"Result{(result.activeSelf ? "" : " (hidden)")}: \"{resultText.text}\"");
        } while ((line = Console.ReadLine()) != null);
    }
}
