/*
 * Wires the scenario lifecycle into MSTest by running BeforeEachObservation before every test
 * method of a derived class and AfterEachObservation after it.
 */
using System.ComponentModel;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Testing.Specificity
{
    public abstract partial class Scenario : ScenarioBase
    {
        /// <summary>
        /// Hidden from editor completion, since MSTest finds it through the attribute below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [TestInitialize]
        public void InitializeSpecificationBase()
        {
            BeforeEachObservation();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [TestCleanup]
        public void CleanupSpecificationBase()
        {
            AfterEachObservation();
        }
    }
}
