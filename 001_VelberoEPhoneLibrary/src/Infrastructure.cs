using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using Velbero.EPhone.PhoneService;
using System.Windows.Threading;

namespace Velbero.EPhone.Library
{
    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    public delegate void OnAnimationComplate();

    /// <summary>
    /// Surface接口类，该类封装了一组属性，用于定义手机中的屏幕
    /// </summary>
    public interface ISurface
    {
        /// <summary>
        /// 获取或设置父视图
        /// </summary>
        IPhoneView ParentView { get; set; }

        /// <summary>
        /// Read-only, so each surface decides for itself whether the status bar is shown.
        /// </summary>
        bool ShowStateBar { get; }
        /// <summary>
        /// 获取该屏幕要显示的控件
        /// </summary>
        FrameworkElement DisplayControl { get; }

        /// <summary>
        /// 获取该屏幕的动画类型
        /// </summary>
        TransitionAnimationType AnimationType { get; }
    }

    /// <summary>
    /// Each surface chooses one of these through ISurface.AnimationType.
    /// </summary>
    public enum TransitionAnimationType
    {
        Horizontal,
        Vertical,
        // Switches at once, with no slide.
        None,
        RightToLeft = Horizontal,
        FromRightToLeft = Horizontal,
        NewMain = Vertical,
        NewSubsidiary = Horizontal
    }


    /// <summary>
    /// A plugin exposes a name and one read-only surface.
    /// </summary>
    public interface IEPhonePlugin
    {
        string FunctionName { get; }
        ISurface Surface { get; }
    }
    
    /// <summary>
    /// 手机的视图界面接口，包括一组属性，方法，事件
    /// </summary>
    public interface IPhoneView
    {
        /// <summary>
        /// 获取当前要显示的屏幕
        /// </summary>
        ISurface CurrentSurface { get; }

        /// <summary>
        /// Holds the stacked surfaces that AddSurface places above the current one.
        /// </summary>
        List<ISurface> ChildSurface { get; }

        /// <summary>
        /// Each service is typed by the record it stores: call history, messages or contacts.
        /// </summary>
        IEPhoneService<CallHistory> CallHistoryService { get; }

        IEPhoneService<Message> MessageService { get; }

        IEPhoneService<Contact> ContactService { get; }


        /// <summary>
        /// 添加一个屏幕在当前屏幕之上
        /// </summary>
        /// <param name="surface">待添加的屏幕</param>
        void AddSurface(ISurface surface);

        /// <summary>
        /// 从堆上去除一个屏幕
        /// </summary>
        /// <param name="surface">待去除的屏幕</param>
        void RemoveSurface(ISurface surface);

        /// <summary>
        /// 显示警告窗口
        /// </summary>
        /// <param name="Message">将要显示的消息</param>
        void Alert(string Message);

        /// <summary>
        /// 显示警告窗口的重载
        /// </summary>
        /// <param name="Message">将要显示的消息</param>
        /// <param name="OnAlert">警告已完成的事件处理器</param>
        void Alert(string Message, OnAlertFinishEventHandler OnAlert);

        /// <summary>
        /// 显示确认窗口
        /// </summary>
        /// <param name="Message">将要显示的消息</param>
        void Confirm(string Message);

        /// <summary>
        /// 显示确认窗口的重载
        /// </summary>
        /// <param name="Message">将要显示的消息</param>
        /// <param name="OnConfirm">确认的事件处理器</param>
        void Confirm(string Message, OnConfirmOKEventHandler OnConfirm);

        /// <summary>
        /// 显示确认窗口的重载
        /// </summary>
        /// <param name="Message">将要显示的消息</param>
        /// <param name="OnConfrim">确认的事件处理器</param>
        /// <param name="OnCancel">取消的时间处理器</param>
        void Confirm(string Message, OnConfirmOKEventHandler OnConfrim, OnConfirmCancelEventHandler OnCancel);


        /// <summary>
        /// 显示确认窗口的重载
        /// </summary>
        /// <param name="Message">将要显示的消息</param>
        void Confirm(string Message, OnConfirmCancelEventHandler OnCancel);
    }


    //表示确认消息的窗口确认的事件处理器
    public delegate void OnConfirmOKEventHandler();

    //表示确认消息的窗口取消的事件处理器
    public delegate void OnConfirmCancelEventHandler();

    //表示警告类消息窗口确认的事件处理器
    public delegate void OnAlertFinishEventHandler();
}
