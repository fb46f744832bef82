/// <summary>
/// The game's race state: the race scripts set RaceFinished and MyAdsShown clears it.
/// </summary>
public class GameManager {

    public bool RaceFinished;

    // Singleton Instance
    static GameManager instance;
    public static GameManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GameManager();
            }
            return instance;
        }
    }

    private GameManager()
    {
    }
}
