/*
 * Base for games. Run clears the player controller before calling the subclass's InternalRun.
 * NextLeg only forwards to InternalNextLeg, and legs holds the current leg number.
 */
namespace dartOmat501.Games
{
    abstract class Game
    {
        public abstract void InternalRun();
        public abstract void InternalNextLeg();

        protected int legs = 1;

        public int Legs
        {
            get { return legs; }
        }


        public void NextLeg()
        {
            InternalNextLeg();
        }

        public void Run()
        {
            dartOmat501.Logic.PlayerController.Go().Clear();
            InternalRun();
        }
    }
}
