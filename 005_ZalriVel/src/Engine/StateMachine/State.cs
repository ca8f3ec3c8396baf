/*
 * Base for machine states; ManageContext sets _context before Execute runs, so states can
 * transition.
 */
namespace ZalriVel.Engine.StateMachine
{
    abstract class State
    {
        protected ManageContext _context;

        public abstract void Execute();

        public void SetContext(ManageContext context)
        {
            this._context = context;
        }
    }
}
