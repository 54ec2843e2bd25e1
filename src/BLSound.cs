/// <summary>
/// Plays one wave file; Play returns without waiting for the sound to end.
/// </summary>
public class BLSound
{
    private string WaveFileName;

    public BLSound(string WaveFileName)
    {
        this.WaveFileName = WaveFileName;
    }

    public void Play()
    {
        System.Media.SoundPlayer aSoundPlayer = new System.Media.SoundPlayer(WaveFileName);
        aSoundPlayer.Play();
    }
}
