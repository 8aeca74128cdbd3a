// The loader's part: load the game data named by the first argument, if any, start the pack, report readiness.
if (args.Length > 0) Kiln.Content.Load(args[0]);
new SpellTweaks.SpellTweaksMod().OnLoad();
Kiln.Content.ReportReady();
