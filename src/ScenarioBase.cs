namespace Testing.Specificity
{
    /// <summary>
    /// The hooks that a scenario overrides around each observation.
    /// </summary>
    public abstract class ScenarioBase
    {
        protected virtual void BeforeEachObservation()
        {
        }

        protected virtual void AfterEachObservation()
        {
        }
    }
}
