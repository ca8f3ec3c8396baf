/*
 * Holds the current State and runs it. A state replaces itself by calling TransitionTo on its
 * context, which also hands the new state its back-reference.
 */
namespace ZalriVel.Engine.StateMachine
{
    class ManageContext
    {
        private State _state;

        public ManageContext(State state)
        {
            this.TransitionTo(state);
        }

        public void TransitionTo(State state)
        {
            this._state = state;
            this._state.SetContext(this);
        }

        public void Execute()
        {
            this._state.Execute();
        }
    }
}
