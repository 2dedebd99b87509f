using System;

namespace Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common
{
    /// <summary>
    /// The user on whose behalf the bridges call the services.
    /// </summary>
    [Serializable]
    public class CLUser
    {
        public string Name { get; set; }
        public bool IsCooper { get; set; }
    }
}
