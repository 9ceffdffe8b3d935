/*
 * Static helpers that slide an ISurface's display control in or out, and pop alert or confirm
 * elements open or shut by scaling them. ShowAnimation and HideAnimation choose a start and end
 * offset from the surface's AnimationType, install a fresh TranslateTransform, and pass both
 * values to PlayLinearAnimation, which animates X or Y of that transform. The shorter overloads
 * fill in the 200 ms AnimationDurtion and an empty callback. The alert helpers install a new
 * ScaleTransform and drive both axes from one clock over two 150 ms steps, with a brief overshoot
 * to 1.05.
 */
using System;
using System.Windows.Media.Animation;
using System.Windows;
using System.Windows.Media;

namespace Velbero.EPhone.Library
{
    public class AnimationCreator
    {
        /// <summary>
        /// Default length for the overloads that take no TimeSpan: 200 ms, built anew on each read.
        /// </summary>
        public static TimeSpan AnimationDurtion
        {
            get { return new TimeSpan(0, 0, 0, 0, 200); }
        }

        /// <summary>
        /// Animates the surface's TranslateTransform from From to To over Durtion. X is used for
        /// Horizontal and Y for Vertical. Any other AnimationType (None) starts no animation and
        /// runs ComplateEvent at once. The RenderTransform must already be a TranslateTransform,
        /// because the cast result is used without a check.
        /// </summary>
        public static void PlayLinearAnimation(ISurface surface, TimeSpan Durtion, double From, double To, OnAnimationComplate ComplateEvent)
        {
            // Two linear key frames, From at the start and To at Durtion, so the value moves at an
            // even rate; for example, 300 to 0 over 200 ms covers 1.5 units per ms.
            DoubleAnimationUsingKeyFrames doubleuseframes = new DoubleAnimationUsingKeyFrames();
            LinearDoubleKeyFrame line1 = new LinearDoubleKeyFrame(From, KeyTime.FromPercent(0));
            LinearDoubleKeyFrame line2 = new LinearDoubleKeyFrame(To, KeyTime.FromTimeSpan(Durtion));
            doubleuseframes.KeyFrames.Add(line1);
            doubleuseframes.KeyFrames.Add(line2);
            TranslateTransform translaterender = (surface.DisplayControl.RenderTransform as TranslateTransform);

            // With a null ComplateEvent no handler is attached, and the default branch checks for
            // null again before calling.
            if (ComplateEvent != null)
            {
                doubleuseframes.Completed += (sender, e) => { ComplateEvent(); };
            }

            // AnimationType picks the axis: Horizontal drives X and Vertical drives Y.
            switch (surface.AnimationType)
            {
                case TransitionAnimationType.Horizontal:
                    // BeginAnimation replaces any animation already running on that property of
                    // this transform.
                    translaterender.BeginAnimation(TranslateTransform.XProperty, doubleuseframes);
                    break;
                case TransitionAnimationType.Vertical:
                    translaterender.BeginAnimation(TranslateTransform.YProperty, doubleuseframes);
                    break;
                default:
                    // Nothing slides, so the switch is complete now.
                    if (ComplateEvent != null)
                    {
                        ComplateEvent();
                    }
                    break;
            }
        }

        /// <summary>
        /// Slides the surface in from off-screen (300 across or 430 down) to offset 0.
        /// </summary>
        public static void ShowAnimation(ISurface surface, TimeSpan Durtion, OnAnimationComplate ComplateEvent)
        {
            double from = 0;
            double to = 0;
            switch (surface.AnimationType)
            {
                case TransitionAnimationType.Horizontal:
                    from = 300;
                    // The new transform's base value is already the end offset 0, so the surface
                    // rests in place if the animation is removed later.
                    surface.DisplayControl.RenderTransform = new TranslateTransform(to, 0);
                    break;
                case TransitionAnimationType.Vertical:
                    from = 430;
                    surface.DisplayControl.RenderTransform = new TranslateTransform(0, to);
                    break;
                default:
                    // No transform is installed here, and PlayLinearAnimation slides nothing for
                    // this type.
                    from = 300;
                    break;
            }

            // For Horizontal this runs X from 300 to 0 in the given time.
            PlayLinearAnimation(surface, Durtion, from, to, ComplateEvent);

        }

        /// <summary>
        /// Slides the surface out from offset 0 to 300 across or 430 down; for example, Vertical
        /// with the default length moves Y from 0 to 430 in 200 ms.
        /// </summary>
        public static void HideAnimation(ISurface surface, TimeSpan Durtion, OnAnimationComplate ComplateEvent)
        {
            double from = 0;
            double to = 0;

            switch (surface.AnimationType)
            {
                case TransitionAnimationType.Horizontal:
                    to = 300;
                    // The base value is set to the end offset, so the surface stays off-screen
                    // even after the animation is removed.
                    surface.DisplayControl.RenderTransform = new TranslateTransform(to, 0);

                    break;
                case TransitionAnimationType.Vertical:
                    to = 430;
                    surface.DisplayControl.RenderTransform = new TranslateTransform(0, to);
                    break;
                default:
                    // This value only reaches PlayLinearAnimation, which ignores From and To for
                    // this type and just runs the callback.
                    to = 300;
                    break;
            }
            PlayLinearAnimation(surface, Durtion, from, to, ComplateEvent);
        }

        /// <summary>
        /// Uses the default 200 ms AnimationDurtion.
        /// </summary>
        public static void HideAnimation(ISurface surface, OnAnimationComplate ComplateEvent)
        {
            HideAnimation(surface, AnimationDurtion, ComplateEvent);
        }

        public static void HideAnimation(ISurface surface)
        {
            // A no-op callback, so nothing runs after the slide ends.
            HideAnimation(surface, new OnAnimationComplate(() => { }));
        }

        public static void ShowAnimation(ISurface surface, OnAnimationComplate ComplateEvent)
        {
            // Uses the default 200 ms AnimationDurtion.
            ShowAnimation(surface, AnimationDurtion, ComplateEvent);
        }

        public static void ShowAnimation(ISurface surface)
        {
            // A no-op callback, so nothing runs after the slide ends.
            ShowAnimation(surface, new OnAnimationComplate(() => { }));
        }

        /// <summary>
        /// Pops an element open: its scale goes from 0 to 1.05 by 150 ms, then settles back to 1 by
        /// 300 ms.
        /// </summary>
        public static void ShowAlertWindowAnimation(FrameworkElement AlertOrConfirmElement, OnAnimationComplate OnComplate)
        {
            TimeSpan animationTimeSpan = new TimeSpan(0, 0, 0, 0, 150);
            DoubleAnimationUsingKeyFrames doubleuseframes = new DoubleAnimationUsingKeyFrames();
            LinearDoubleKeyFrame line1 = new LinearDoubleKeyFrame(0, KeyTime.FromPercent(0));
            LinearDoubleKeyFrame line2 = new LinearDoubleKeyFrame(1.05, KeyTime.FromTimeSpan(animationTimeSpan));
            // The last key time is twice the step, 150 + 150 = 300 ms, which sets the total
            // length.
            LinearDoubleKeyFrame line3 = new LinearDoubleKeyFrame(1, KeyTime.FromTimeSpan(animationTimeSpan.Add(animationTimeSpan)));
            doubleuseframes.KeyFrames.Add(line1);
            doubleuseframes.KeyFrames.Add(line2);
            doubleuseframes.KeyFrames.Add(line3);


            if (OnComplate != null)
            {
                doubleuseframes.Completed += (sender, e) => { OnComplate(); };
            }

            // Starting at 0 keeps the element invisible until the first frame. One clock drives X
            // and Y so both axes stay equal and Completed is raised once.
            AlertOrConfirmElement.RenderTransform = new ScaleTransform(0, 0);
            AnimationClock clock = doubleuseframes.CreateClock();
            (AlertOrConfirmElement.RenderTransform as ScaleTransform).ApplyAnimationClock(ScaleTransform.ScaleXProperty, clock);
            (AlertOrConfirmElement.RenderTransform as ScaleTransform).ApplyAnimationClock(ScaleTransform.ScaleYProperty, clock);
        }

        /// <summary>
        /// The reverse pop: the scale grows from 1 to 1.05 by 150 ms, then shrinks to 0 at 300 ms,
        /// and the clock holds the element at zero size afterwards.
        /// </summary>
        public static void HideAlertWindowAnimation(FrameworkElement AlertOrConfirmElement, OnAnimationComplate OnComplate)
        {
            TimeSpan animationTimeSpan = new TimeSpan(0, 0, 0, 0, 150);
            DoubleAnimationUsingKeyFrames doubleuseframes = new DoubleAnimationUsingKeyFrames();
            LinearDoubleKeyFrame line1 = new LinearDoubleKeyFrame(1, KeyTime.FromPercent(0));
            LinearDoubleKeyFrame line2 = new LinearDoubleKeyFrame(1.05, KeyTime.FromTimeSpan(animationTimeSpan));
            LinearDoubleKeyFrame line3 = new LinearDoubleKeyFrame(0, KeyTime.FromTimeSpan(animationTimeSpan.Add(animationTimeSpan)));
            doubleuseframes.KeyFrames.Add(line1);
            doubleuseframes.KeyFrames.Add(line2);
            doubleuseframes.KeyFrames.Add(line3);


            if (OnComplate != null)
            {
                doubleuseframes.Completed += (sender, e) => { OnComplate(); };
            }

            // Resets to full size first so a hide always starts from 1, whatever scale the element
            // had. One clock drives both axes, so Completed is raised once.
            AlertOrConfirmElement.RenderTransform = new ScaleTransform(1, 1);
            AnimationClock clock = doubleuseframes.CreateClock();
            (AlertOrConfirmElement.RenderTransform as ScaleTransform).ApplyAnimationClock(ScaleTransform.ScaleXProperty, clock);
            (AlertOrConfirmElement.RenderTransform as ScaleTransform).ApplyAnimationClock(ScaleTransform.ScaleYProperty, clock);
        }
    }
}
