using System;

namespace Microsoft.Robotics.RalvaVex.SumoDashboard
{
    /// <summary>
    /// Start a match between the two chosen players
    /// </summary>
    public class StartEvent : BeginEvent
    {
        /// <summary>
        /// Players are the manifests picked in SelectPlayersForm, posted by the Start button.
        /// </summary>
        public StartEvent(String player1, String player2)
            : base(player1, player2)
        {
        }
    }

    /// <summary>
    /// Start a qualification match between the two chosen players
    /// </summary>
    public class QualifyEvent : BeginEvent
    {
        /// <summary>
        /// Posted by the Qualify button with the same manifests as StartEvent.
        /// </summary>
        public QualifyEvent(String player1, String player2)
            : base(player1, player2)
        {
        }
    }

    /// <summary>
    /// The user confirmed the qualification match
    /// </summary>
    public class QualifyConfirmEvent
    {
    }

    /// <summary>
    /// The user closed the dashboard
    /// </summary>
    public class ExitEvent
    {
    }
}
