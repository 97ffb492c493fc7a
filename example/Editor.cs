// Does the Unity editor's part: a click on Belrerel > Update Toolbox.
ToolBoxUpdater.ShowWindow();
