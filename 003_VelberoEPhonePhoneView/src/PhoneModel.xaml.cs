/*
 * Hosts the phone's screens as a stack of surfaces and shows modal pop-ups over them. The last
 * entry in the list is the current screen. AddSurface pushes a screen and plays its show
 * animation, and RemoveSurface plays the hide animation before taking the control off the panel.
 * Alerts and confirms are children of the Mask overlay, which stays visible until the last of them
 * has closed. The three data services are created in the constructor and exposed for screens to
 * use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Velbero.EPhone.Library;
using Velbero.EPhone.Surface;
using Velbero.EPhone.PhoneService;

namespace Velbero.EPhone.PhoneView
{
    public partial class PhoneModel : UserControl,IPhoneView
    {
        #region Private Properties
        /// <summary>
        /// Screen stack whose last element is the top screen. It usually mirrors SurfaceAddHere's
        /// children, but during a hide animation the control is still on the panel after it has
        /// left this list.
        /// </summary>
        List<ISurface> childSurface = new List<ISurface>();
        IEPhoneService<CallHistory> _callHistoryService;
        IEPhoneService<Message> _messageService;
        IEPhoneService<Contact> _contactService;
        #endregion

        #region Constructor
        public PhoneModel()
        {
            InitializeComponent();
            // These are default services; the public setters let other code swap any of them
            // later.
            this.CallHistoryService = new CallHistoryService();
            this.MessageService = new MessageService();
            this.ContactService = new ContactsService();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The first screen goes through AddSurface, so unlike the Home button it gets the show
            // animation.
            StandbySurface standbySurface = new StandbySurface(this);
            this.AddSurface(standbySurface);
        }

        /// <summary>
        /// Home does not animate or run RemoveSurface; it drops every screen at once and shows a
        /// fresh standby screen directly, as the only screen on the stack.
        /// </summary>
        private void btn_MainButton_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.SurfaceAddHere.Children.Clear();
            this.childSurface.Clear();
            StandbySurface standbySurface = new StandbySurface(this);
            this.SurfaceAddHere.Children.Add(standbySurface.DisplayControl);
            this.childSurface.Add(standbySurface);
        }

        #endregion

        #region IPhoneView 成员

        public ISurface CurrentSurface
        {
            get { 
                // With three screens this returns index 2. It returns null when the stack is
                // empty.
                if(childSurface!=null&&childSurface.Count>0)
                    return childSurface[childSurface.Count-1];
                return null;
            }
        }

        public List<ISurface> ChildSurface
        {
            // Returns the live list rather than a copy, so any change to it skips the panel and
            // the animations.
            get { return childSurface; }
        }

        public void AddSurface(ISurface surface)
        {
            // The control is on the panel before the animation starts, so the animation has a
            // visible element to work on.
            this.SurfaceAddHere.Children.Add(surface.DisplayControl);
            childSurface.Add(surface);
            AnimationCreator.ShowAnimation(surface);
        }

        public void RemoveSurface(ISurface surface)
        {
            // Nothing happens unless the screen is in both the panel and the list. A second call
            // during the hide animation finds it already gone from the list and does nothing.
            if (this.SurfaceAddHere.Children.Contains(surface.DisplayControl) && childSurface.Contains(surface))
            {
                childSurface.Remove(surface);
                // The list entry is removed at once, so CurrentSurface already returns the screen
                // below while this one is still animating out. The control leaves the panel only
                // when the animation completes.
                AnimationCreator.HideAnimation(surface, delegate
                {
                    this.SurfaceAddHere.Children.Remove(surface.DisplayControl);
                });
            }
        }

        public void Alert(string Message)
        {
            // An empty callback lets callers that need no notice share the full overload.
            this.Alert(Message, delegate { });
        }

        public void Alert(string Message, OnAlertFinishEventHandler OnAlert)
        {
            // The mask is shown before the pop-up is added. Several pop-ups can be open at once as
            // siblings inside it.
            this.Mask.Visibility = Visibility.Visible;
            AlertSurface alertSurface = new AlertSurface(Message, this, OnAlert);
            alertSurface.AlertFinish += delegate
            {
                AnimationCreator.HideAlertWindowAnimation(alertSurface, delegate {

                    // Only this pop-up leaves; the mask stays while another one is open.
                    this.Mask.Children.Remove(alertSurface);
                    if (this.Mask.Children.Count == 0)
                        this.Mask.Visibility = Visibility.Collapsed;
                });
            };
            this.Mask.Children.Add(alertSurface);
            alertSurface.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
            alertSurface.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            AnimationCreator.ShowAlertWindowAnimation(alertSurface, delegate { });
        }

        public void Confirm(string Message)
        {
            this.Confirm(Message, new OnConfirmOKEventHandler(delegate { }));
        }

        public void Confirm(string Message, OnConfirmOKEventHandler OnConfirm)
        {
            this.Confirm(Message, OnConfirm, delegate { });
        }

        public void Confirm(string Message, OnConfirmOKEventHandler OnConfrim, OnConfirmCancelEventHandler OnCancel)
        {
            this.Mask.Visibility = Visibility.Visible;
            ConfirmSurface confirmSurface = new ConfirmSurface(Message, OnConfrim, OnCancel);
            // A confirm closes like an alert: it animates out, leaves the mask, and the mask hides
            // only when no pop-up is left.
            confirmSurface.ConfirmFinish += delegate
            {

                AnimationCreator.HideAlertWindowAnimation(confirmSurface, delegate
                {

                    this.Mask.Children.Remove(confirmSurface);
                    if (this.Mask.Children.Count == 0)
                        this.Mask.Visibility = Visibility.Collapsed;
                });
            };
            this.Mask.Children.Add(confirmSurface);
            AnimationCreator.ShowAlertWindowAnimation(confirmSurface, delegate { });


        }

        public void Confirm(string Message, OnConfirmCancelEventHandler OnCancel)
        {
            // The OK action is empty here, so only cancelling runs caller code.
            this.Confirm(Message, delegate { }, OnCancel);
        }


        public IEPhoneService<CallHistory> CallHistoryService { get => _callHistoryService; set => _callHistoryService = value; }
        public IEPhoneService<Message> MessageService { get => _messageService; set => _messageService = value; }
        public IEPhoneService<Contact> ContactService { get => _contactService; set => _contactService = value; }
        #endregion
    }
}
