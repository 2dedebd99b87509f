/*
 * A serializable project summary: a string UID and a project number only.
 */
using System;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Project
{
    [Serializable]
    public class CLProjectSummary
    {
        public string UID { get; set; }
        public string ProjectNumber { get; set; }
    }
}
