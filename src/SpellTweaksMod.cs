using Kiln;

namespace SpellTweaks;

public sealed class SpellTweaksMod : Mod
{
    public override void OnLoad()
    {
        // Returning early here means the OnReady callback is never registered.
        if (!Content.GameDataAvailable)
        {
            Log.Warn("kiln.gamedata is not available on this build: the pack does nothing");
            return;
        }

        Content.OnReady(e =>
        {
            // Every lookup is null-conditional, so a missing item, template or sequence shows as
            // empty text in the log instead of throwing.
            var mana = Content.Items.Get("Ammo_T1_Spell_Fire_Ball_lvl10")?.Config("ManaCost");
            var doubleJump = Content.Items.Get("Ability_DoubleJump")?.Config("StaminaCost");
            var explosion = Content.Templates.Get("Explosion_Player_Spell_Fireball_1");
            var sequence = Content.Sequences.Get("Attack_Player_Staff_FixedAnim_Fireball_fast");

            // The spawn time is formatted to two decimals, so 0.3 prints as 0.30. Push-back is
            // read from the "value" key of its JSON entry.
            Log.Info(
                $"Fireball I: mana {mana?.Get()} (vanilla {mana?.Original()}), " +
                $"leaves the staff at {sequence?.Event("SpawnEntityEvent", 0).Time.TotalSeconds:0.00} s " +
                $"(vanilla {sequence?.Original("events[SpawnEntityEvent#0].time")}), " +
                $"explosion radius {explosion?.Get("ColliderResourceComponent.colliders[0].dataArray[0].shape.radius")} " +
                $"(vanilla {explosion?.Original("ColliderResourceComponent.colliders[0].dataArray[0].shape.radius")}), " +
                $"push-back {explosion?.GetJson("ImpactConfiguration.configValues.PushBackStrength")?["value"]}; " +
                $"double jump stamina {doubleJump?.Get()} (vanilla {doubleJump?.Original()})");
        });
    }
}
