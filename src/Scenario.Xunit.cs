/*
 * Runs one test command against this scenario between its per-observation hooks.
 */
using Xunit.Sdk;

namespace Testing.Specificity
{
    public abstract partial class Scenario : ScenarioBase
    {
        internal MethodResult ExecuteTestCommand(ITestCommand command)
        {
            try
            {
                BeforeEachObservation();
                return command.Execute(this);
            }
            finally
            {
                // Because this is in finally, teardown runs even when setup or the command throws,
                // and a failed setup skips the command.
                AfterEachObservation();
            }
        }
    }
}
