namespace Radio_program_clock
{
    //A saved clock in frmSaveClock's list (table ClockItems); properties, as the list is data-bound
    public class SavedClockDataSet
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
