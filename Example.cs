// The engine's part: 99 times a gem falls, a player takes it twice.
using UnityEngine;

// Feeds the gem 99 rounds of one ground collision and two player collisions, then runs delayed
// Invoke calls and prints the player's gems and whether the gem remains.
var player = new Player { tag = "Player" };
var gem = new GemsScript { GemValue = 5, FalledAudio = new(), PresoEffect = new(), GemSounds = [new()] };
for (var i = 0; i < 99; i++) foreach (var other in new GameObject[] { new() { tag = "Ground" }, player, player }) gem.SendMessage("OnCollisionEnter", new Collision { gameObject = other });
GameObject.Run(1.9f);
// Nothing is printed if the gem left the scene within the first 1.9 seconds.
if (!GameObject.scene.Contains(gem)) return;
GameObject.Run(5);
Console.WriteLine($"{player.gems} gems, gem {(GameObject.scene.Contains(gem) ? "left" : "gone")}");

class Player : MonoBehaviour { public int gems; void AddGems (int value) => gems += value; }
