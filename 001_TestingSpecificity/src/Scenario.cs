using System.ComponentModel;

namespace Testing.Specificity
{
    public abstract class Scenario : ScenarioBase
    {
        /// <summary>
        /// Runs the shared preparation before each observation and stays hidden from code
        /// completion.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void InitializeSpecificationBase()
        {
            BeforeEachObservation();
        }

        /// <summary>
        /// Runs the shared tidying after each observation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void CleanupSpecificationBase()
        {
            AfterEachObservation();
        }
    }
}
