using static SimpleLog.SimpleLog;

// One line at each severity, so a terminal shows every label and colour.
LogMessage(MessageType.Debug, "Loaded 3 settings");
LogMessage(MessageType.Info, "Server starting");
LogMessage(MessageType.Success, "Server started");
LogMessage(MessageType.Warning, "Disk almost full");
LogMessage(MessageType.Error, "Could not open the log file");
