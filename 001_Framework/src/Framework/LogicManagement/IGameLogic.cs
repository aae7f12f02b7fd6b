namespace Framework.LogicManagement
{
    /// <summary>
    /// A part of the game logic that GameLogicProvider creates at the start.
    /// </summary>
    public interface IGameLogic
    {
        void Initialize();

        /// <summary>
        /// Called once the game data is in.
        /// </summary>
        void OnDataUpdated();
    }
}
