/*
 * Checks that EventManager.CheckImage raises CorrectColor once per call for a subscriber, and
 * raises no exception with none.
 */
using Xunit;

public class EventManagerTests
{
    [Fact]
    public void CheckImageRunsTheSubscribedHandlerEachTime()
    {
        int signals = 0;
        EventManager.EventAction handler = () => signals++;
        EventManager.CorrectColor += handler;
        EventManager.CheckImage();
        EventManager.CheckImage();
        // Unsubscribes so that the static event keeps no handler for later tests.
        EventManager.CorrectColor -= handler;
        Assert.Equal(2, signals);
    }

    [Fact]
    public void CheckImageWithNoHandlerDoesNotThrow()
    {
        EventManager.CheckImage();
    }
}
