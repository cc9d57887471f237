/*
 * Builds one pair of buttons for each non-blank line of the commands file, stacking rows 27 pixels
 * apart. Each click goes to whichever console ConnectToConsole last set: the wide button sends its
 * command, and Edit copies the command into the console's input.
 */
using ESCManager;

namespace ESCConsole
{
    /// <summary>
    /// One row a command: its button sends it, Edit puts it in the console's input to be changed.
    /// </summary>
    public class CommandsList : UserControl
    {
        Console ConnectedConsole;

        public CommandsList()
        {
            List<string> Commands = ESCCommands.Load();
            for (int Row = 0; Row < Commands.Count; Row++)
            {
                // This variable is declared inside the loop, so each pair of lambdas keeps its own
                // row's text rather than the last row's.
                string Command = Commands[Row];
                Button BCommand = new Button();
                BCommand.Location = new Point(3, 3 + Row * 27);
                BCommand.Size = new Size(250, 23);
                BCommand.Text = Command;
                BCommand.Click += (_Sender, _E) => ConnectedConsole.SendText(Command);
                Button BEdit = new Button();
                BEdit.Location = new Point(256, 3 + Row * 27);
                BEdit.Size = new Size(60, 23);
                BEdit.Text = "Edit";
                BEdit.Click += (_Sender, _E) => ConnectedConsole.SetText(Command);
                // The command button is added before Edit, so row n's buttons sit at Controls
                // indexes 2n and 2n+1.
                Controls.Add(BCommand);
                Controls.Add(BEdit);
            }
        }

        public void ConnectToConsole(Console _Console)
        {
            ConnectedConsole = _Console;
        }
    }
}
