// the clock of a running test
public class HHFtimer {
	// the seconds left as "mm:ss"
	public string timeStr(float timeLeft) {
		int seconds = (int)timeLeft;
		return (seconds / 60).ToString("00") + ":" + (seconds % 60).ToString("00");
	}
}
