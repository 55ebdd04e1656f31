#:project ../src/Program.csproj
// The host's part: starts the mod as BepInEx would, prints Shrooms for the slots in args.
using System;
using DiskCardGame;
using VelvoTro;

new Plugin().Awake();
Pixelplacement.Singleton<BoardManager>.Instance = new BoardManager { playerSlots = Array.ConvertAll(args, word => new CardSlot { Card = word == "empty" ? null : new PlayableCard { Info = new CardInfo { tribe = word == "shroom" ? Plugin.PlantShroom : default } } }) };
Console.WriteLine(string.Join(", ", new AttackForShroom { PlayableCard = new PlayableCard() }.GetStatValues()));
