/*
 * Runs each Observation-marked method of GreetingScenario through the commands its attribute
 * creates, giving every command a new scenario instance, and prints the command name with passed
 * or the failure message.
 */
#:project ../Testing.Specificity.csproj
using Testing.Specificity;

foreach (var method in typeof(GreetingScenario).GetMethods())
    foreach (ObservationAttribute attribute in method.GetCustomAttributes(typeof(ObservationAttribute), false))
        foreach (var command in attribute.CreateTestCommands(method))
        {
            var result = command.Execute(new GreetingScenario());
            Console.WriteLine(command.DisplayName + ": " + (result.Exception == null ? "passed" : result.Exception.Message));
        }

class GreetingScenario : Scenario
{
    /// <summary>
    /// Starts empty, so the observation passes only if the before hook ran first.
    /// </summary>
    string greeting = "";

    protected override void BeforeEachObservation()
    {
        greeting = "hello";
    }

    [Observation]
    public void GreetingIsPrepared()
    {
        if (greeting != "hello")
            throw new Exception("no greeting");
    }
}
