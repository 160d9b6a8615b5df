/*
 * Registered as the Android renderer for every Forms Editor, it lets the base renderer build the
 * native control, then makes that control's background transparent.
 */
using System;

using Android.Content;
using Android.Graphics.Drawables;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Editor), typeof(SmartConference.Droid.EditorCH))]
namespace SmartConference.Droid
{
    [Obsolete]
    public class EditorCH : EditorRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);

            // The null check means no color is set if the base renderer left no native control.
            Control?.SetBackgroundColor(global::Android.Graphics.Color.Transparent);

        }
    }
}
