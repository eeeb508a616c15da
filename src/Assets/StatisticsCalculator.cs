/*
 * Collects parsed floats in entry order, shows them as a comma-separated line, and reports their
 * mean and population standard deviation on request. The public methods share the numbers list,
 * and Calculate computes the mean first because the deviation pass needs it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class StatisticsCalculator : MonoBehaviour
{
    [SerializeField] private InputField newNumber_If;
    [SerializeField] private TMPro.TextMeshProUGUI storedData_Txt;
    [SerializeField] private GameObject result_Go;
    [SerializeField] private TMPro.TextMeshProUGUI result_Txt;
    private LinkedList<float> numbers = new LinkedList<float>();

    void Start()
    {
        result_Go.SetActive(false);
    }

    public void AddNumber()
    {
        // Text that fails to parse leaves both the list and the input field unchanged.
        if (float.TryParse(newNumber_If.text, out float number))
        {
            numbers.AddLast(number);
            UpdateStoredDataText();
            newNumber_If.text = "";
        }
    }

    public void Clear()
    {
        numbers.Clear();
        storedData_Txt.text = "Sin datos.";
        result_Go.SetActive(false);
    }

    public void Calculate()
    {
        // The early return keeps the mean from dividing by zero; result_Go keeps whatever
        // visibility it had.
        if (numbers.Count == 0)
        {
            result_Txt.text = "No se ingresaron / enviaron números.";
            return;
        }

        float mean = CalculateMean();
        float standardDeviation = CalculateStandardDeviation(mean);

        result_Txt.text = $"Media: {mean}\nDesviación estándar: {standardDeviation}";
        
        result_Go.SetActive(true);
    }

    private float CalculateMean()
    {
        float sum = 0;

        foreach (float num in numbers)
        {
            sum += num;
        }

        return sum / numbers.Count;
    }

    private float CalculateStandardDeviation(float mean)
    {
        float sumOfSquaredDifferences = 0;

        foreach (float num in numbers)
        {
            sumOfSquaredDifferences += (num - mean) * (num - mean);
        }

        // This divides by Count, not Count minus one, so 2 and 4 give mean 3 and deviation 1.
        return Mathf.Sqrt(sumOfSquaredDifferences / numbers.Count);
    }

    private void UpdateStoredDataText()
    {
        storedData_Txt.text = numbers.Count > 0 ? string.Join(", ", numbers) : "Sin datos.";
    }
}
