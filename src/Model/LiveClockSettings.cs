namespace Radio_program_clock
{
    //A live clock's settings saved under a name (table LiveClock_Settings)
    public class LiveClockSettings
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public csLiveClock Settings { get; set; }
    }
}
