/*
 * Displays frames per second in the TMP_Text on the same GameObject, recounting over each half
 * second of real time.
 */
using TMPro;
using UnityEngine;

public class TMP_FPSCounter : MonoBehaviour
{
    const float fpsMeasurePeriod = 0.5f;
    private int m_FpsAccumulator = 0;
    private float m_FpsNextPeriod = 0;
    private int m_CurrentFps;
    const string display = "{0}";

    private TMP_Text m_Text;

    private void Start()
    {
        m_FpsNextPeriod = Time.realtimeSinceStartup + fpsMeasurePeriod;
        m_Text = GetComponent<TMP_Text>();
    }

    private void Update()
    {
        // measure average frames per second
        m_FpsAccumulator++;
        if (Time.realtimeSinceStartup > m_FpsNextPeriod)
        {
            // The frames counted over 0.5 s are doubled; for example, 31 frames gives 62. The int
            // cast drops any fraction.
            m_CurrentFps = (int)(m_FpsAccumulator / fpsMeasurePeriod);
            m_FpsAccumulator = 0;
            // Advances from the previous deadline rather than from the current time, so the
            // periods stay on a fixed 0.5 s grid.
            m_FpsNextPeriod += fpsMeasurePeriod;
            m_Text.text = string.Format(display, m_CurrentFps);
        }
    }
}
