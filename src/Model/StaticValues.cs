namespace Radio_program_clock
{
    //Values the whole program reads; Trial guards the picture and PDF exports
    public static class StaticValues
    {
        public static bool Trial = true;
    }
}
