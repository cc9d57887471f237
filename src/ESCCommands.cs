namespace ESCManager
{
    /// <summary>
    /// The ESC's commands, shipped beside the exe in Commands.txt, one a line.
    /// </summary>
    public static class ESCCommands
    {
        public static List<string> Load()
        {
            string FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Commands.txt");
            return File.ReadAllLines(FileName).Where(_Line => _Line.Trim() != "").ToList();
        }
    }
}
