/*
 * Runs a full-screen jumpscare: each render may start one at random, then plays its sound and
 * draws its animation. Static fields hold the countdown, audio and sprite that TryJumpscare and
 * DrawFoxy share, and Render calls those two in that order.
 */
using System;
using Celeste;
using Celeste.Mod.Entities;
using Microsoft.Xna.Framework;
using Monocle;

namespace Celeste.Mod.FoxyJumpscare.Entities;

[CustomEntity("FoxyJumpscare/FoxyEntity")]
public class FoxyEntity : Entity
{
    public static int Timer = 0;
    public static bool RenderFoxy = false;
    public static FMOD.Studio.EventInstance JumpAudio;
    public static MTexture Anim;
    public static int FramesPassed = 0;
    public FoxyEntity(){
        AddTag(Tags.HUD);
        AddTag(Tags.Global);
    }
    public void TryJumpscare(){
        FramesPassed++;
        if (FramesPassed >= FoxyJumpscareModule.Settings.CheckInterval && !SceneAs<Level>().Paused) {
            // Next(0, JSProbability) is 0 with chance 1/JSProbability, which is 1 in 10000 by
            // default; the Timer <= 0 check keeps a running jumpscare from restarting.
            if (new Random().Next(0,FoxyJumpscareModule.Settings.JSProbability) == 0 && Timer <= 0){
                Timer = 52;
                JumpAudio = Audio.Play("event:/lanlanor_foxy/boo");
                RenderFoxy = true;
            }
            if (FoxyJumpscareModule.Settings.CheckInterval > 0) {
                FramesPassed %= FoxyJumpscareModule.Settings.CheckInterval;
            } else {
                FramesPassed = 0;
            }
        }
    }   
    public void DrawFoxy(){
        if (RenderFoxy){
            Audio.Resume(JumpAudio);
            if (Timer <= 0){
                RenderFoxy = false;
            }
            // Returning before Timer-- freezes the animation while the game is paused.
            if (SceneAs<Level>().Paused){
                Audio.Pause(JumpAudio);
                return;
            }
            // Timer 52 gives frame 0; Timer 0 to 3 gives frame 13.
            int frame = 13 - Timer / 4;
            Anim = GFX.Game["lanlanor/foxyjumpscare/foxy"+frame];
            Anim.Draw(new Vector2(0,0), new Vector2(0,0), Color.White, new Vector2(10,10));
            Timer--;
        }
    }
    public override void Render(){
        TryJumpscare();
        DrawFoxy();
    }
};
