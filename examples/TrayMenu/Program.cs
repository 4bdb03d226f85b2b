/*
 * Top-level statements print the localized menu titles numbered from 1, then run the entry whose
 * number the first argument gives and return 0, or print a hint and return 1.
 */
using System;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.Input;
using TorteRia.Localization;
using TorteRia.Models;

// What a tray program does with the library: builds its context menu, shows it and runs the chosen entry.
Version version = typeof(Strings).Assembly.GetName().Version;
List<ContextMenuCommandEntity> menu = new List<ContextMenuCommandEntity>
{
    new ContextMenuCommandEntity(Strings.SystemTrayMenu_About, new RelayCommand(() =>
    {
        Console.WriteLine(string.Format(Strings.SystemTray_StudioVersion, version));
        Console.WriteLine(Strings.SystemTray_AppVersion + " " + version);
    })),
    new ContextMenuCommandEntity(Strings.SystemTrayMenu_Exit, new RelayCommand(() => Environment.Exit(0))),
};

Console.WriteLine(Strings.SystemTrayMenu_ToolTip);
for (int i = 0; i < menu.Count; i++)
{
    Console.WriteLine((i + 1) + ". " + menu[i].ToString());
}

int number;
// Short-circuiting keeps args[0] unread when no argument is given, and TryParse leaves non-numbers
// out; with two entries only 1 or 2 pass.
if (args.Length == 0 || !int.TryParse(args[0], out number) || number < 1 || number > menu.Count)
{
    Console.WriteLine("Give the number of a menu entry, 1 to " + menu.Count + ".");
    return 1;
}

// The shown number is one above the list index, so the argument 2 runs the Exit entry.
menu[number - 1].Command.Execute(null);
return 0;
