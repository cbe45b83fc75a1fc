/*
 * Plain data holders for progress state: a base set of overall fields, a staged subclass adding
 * one more matching group, and a subclass adding four numbered groups that each repeat the prompt,
 * range, percent, indeterminate flag and expected-finish fields.
 */
using System;

namespace ElraLia.Core
{
    /// <summary>
    /// Holds no logic; until assigned, strings are null, the ints and percent zero, the flags false
    /// and the finish time DateTime.MinValue.
    /// </summary>
    public class ProgressState
    {
        public string ProgressTitle;
        public string OverallPrompt;
        public int OverallMin;
        public int OverallMax;
        public double OverallPercent;
        public bool OverallIsIndeterminate;
        public string ProgressDetail;
        public DateTime OverallExpectedFinish;
    }

    public class ProgressStateStaged : ProgressState
    {
        public string StagePrompt;
        public int StageMin;
        public int StageMax;
        public double StagePercent;
        public bool StageIsIndeterminate;
        public DateTime StageExpectedFinish;
    }

    /// <summary>
    /// Each of its four groups is held in separate fields, apart from the others and from the base
    /// overall fields.
    /// </summary>
    public class ProgressStateDownUp : ProgressState
    {
        public string DownUp1Prompt;
        public int DownUp1Min;
        public int DownUp1Max;
        public double DownUp1Percent;
        public bool DownUp1IsIndeterminate;
        public DateTime DownUp1ExpectedFinish;

        public string DownUp2Prompt;
        public int DownUp2Min;
        public int DownUp2Max;
        public double DownUp2Percent;
        public bool DownUp2IsIndeterminate;
        public DateTime DownUp2ExpectedFinish;

        public string DownUp3Prompt;
        public int DownUp3Min;
        public int DownUp3Max;
        public double DownUp3Percent;
        public bool DownUp3IsIndeterminate;
        public DateTime DownUp3ExpectedFinish;

        public string DownUp4Prompt;
        public int DownUp4Min;
        public int DownUp4Max;
        public double DownUp4Percent;
        public bool DownUp4IsIndeterminate;
        public DateTime DownUp4ExpectedFinish;
    }
}
