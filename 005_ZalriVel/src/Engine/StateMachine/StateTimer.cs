/*
 * Drives the state machine from Idle_State; each Execute call, whose signature fits TimerCallback,
 * runs one state step.
 */
using System;

namespace ZalriVel.Engine.StateMachine
{
    class StateTimer
    {   
        private ManageContext stateMachine;

        public void Execute(Object stInfo)
        {
            stateMachine.Execute();
        }

        public StateTimer()
        {
            this.stateMachine = new ManageContext(new Idle_State());
        }
    }
}
