/*
 * Drives press-and-hold jogging of axes A to D by writing boolean online variables through the
 * module editor's online monitor. Each jog button's MouseDown handler logs the event, then sets
 * its own direction's start flag true and the opposite direction's start flag false, sending both
 * in one WriteOnlineVariables call. The MouseUp handler sets that direction's stop flag true and
 * its start flag false, leaving the other direction's flags as they were. Every write step returns
 * without changing any PreparedValue when a needed variable or the online monitor is null. A
 * separate method detaches the MouseDown and MouseUp handlers of every jog button, using per-event
 * counters so handlers are only removed while a counter shows them attached.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;

using JaldeMex.SmartTemplate.Api.Online;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
	internal partial class RobotOperationMode_Manual : UserControl, ISerializable
	{
		//deregister the MouseDown and MouseUp handlers of all jogging buttons
        internal void Unsubscribe_MouseDown_MouseUp_Events_OfJoggingButtons()
        {
			// Every button below follows the same two-step pattern. The null check skips buttons
			// that do not exist. Each counter guard runs the -= only while its counter is above
			// zero, then lowers the counter by one. With a counter of 2, one call removes one
			// attachment and leaves 1. With a counter of 0, the call removes nothing.
			if(btnJogAplus != null)
			{
				// The MouseDown and MouseUp counters are separate, so one event's handler can be
				// detached while the other's is left alone.
				if(btnJogAplus_MouseDown_Subscribed > 0)
				{
					btnJogAplus.MouseDown -= btnJogAplus_MouseDown;
					btnJogAplus_MouseDown_Subscribed--;
				}
				if(btnJogAplus_MouseUp_Subscribed > 0)
				{
					btnJogAplus.MouseUp -= btnJogAplus_MouseUp;
					btnJogAplus_MouseUp_Subscribed--;
				}
			}
			
			
			// A minus uses the same guards as A plus, with its own pair of counters.
			if(btnJogAminus != null)
			{
				if(btnJogAminus_MouseDown_Subscribed > 0)
				{
					btnJogAminus.MouseDown -= btnJogAminus_MouseDown;
					btnJogAminus_MouseDown_Subscribed--;
				}
				if(btnJogAminus_MouseUp_Subscribed > 0)
				{
					btnJogAminus.MouseUp -= btnJogAminus_MouseUp;
					btnJogAminus_MouseUp_Subscribed--;
				}
			}
			
			
			// From here on, the B, C and D axes repeat the A pattern with their own buttons and
			// counters.
			if(btnJogBplus != null)
			{
				if(btnJogBplus_MouseDown_Subscribed > 0)
				{
					btnJogBplus.MouseDown -= btnJogBplus_MouseDown;
					btnJogBplus_MouseDown_Subscribed--;
				}
				if(btnJogBplus_MouseUp_Subscribed > 0)
				{
					btnJogBplus.MouseUp -= btnJogBplus_MouseUp;
					btnJogBplus_MouseUp_Subscribed--;
				}
			}
			
				
			if(btnJogBminus != null)
			{
				if(btnJogBminus_MouseDown_Subscribed > 0)
				{
					btnJogBminus.MouseDown -= btnJogBminus_MouseDown;
					btnJogBminus_MouseDown_Subscribed--;
				}
				if(btnJogBminus_MouseUp_Subscribed > 0)
				{
					btnJogBminus.MouseUp -= btnJogBminus_MouseUp;
					btnJogBminus_MouseUp_Subscribed--;
				}
			}
			
			
			if(btnJogCplus != null)
			{
				if(btnJogCplus_MouseDown_Subscribed > 0)
				{
					btnJogCplus.MouseDown -= btnJogCplus_MouseDown;
					btnJogCplus_MouseDown_Subscribed--;
				}
				if(btnJogCplus_MouseUp_Subscribed > 0)
				{
					btnJogCplus.MouseUp -= btnJogCplus_MouseUp;
					btnJogCplus_MouseUp_Subscribed--;
				}
			}
			
			if(btnJogCminus != null)
			{
				if(btnJogCminus_MouseDown_Subscribed > 0)
				{
					btnJogCminus.MouseDown -= btnJogCminus_MouseDown;
					btnJogCminus_MouseDown_Subscribed--;
				}
				if(btnJogCminus_MouseUp_Subscribed > 0)
				{
					btnJogCminus.MouseUp -= btnJogCminus_MouseUp;
					btnJogCminus_MouseUp_Subscribed--;
				}
			}
			
			
			if(btnJogDplus != null)
			{
				if(btnJogDplus_MouseDown_Subscribed > 0)
				{
					btnJogDplus.MouseDown -= btnJogDplus_MouseDown;
					btnJogDplus_MouseDown_Subscribed--;
				}
				if(btnJogDplus_MouseUp_Subscribed > 0)
				{
					btnJogDplus.MouseUp -= btnJogDplus_MouseUp;
					btnJogDplus_MouseUp_Subscribed--;
				}
			}
			
			if(btnJogDminus != null)
			{
				if(btnJogDminus_MouseDown_Subscribed > 0)
				{
					btnJogDminus.MouseDown -= btnJogDminus_MouseDown;
					btnJogDminus_MouseDown_Subscribed--;
				}
				if(btnJogDminus_MouseUp_Subscribed > 0)
				{
					btnJogDminus.MouseUp -= btnJogDminus_MouseUp;
					btnJogDminus_MouseUp_Subscribed--;
				}
			}
			
			
			// The orientation, X, Y, Z and path buttons are released with the same
			// guard-and-decrement steps as the A to D axes.
			if(btnJogOrientZplus != null)
			{
				if(btnJogOrientZplus_MouseDown_Subscribed > 0)
				{
					btnJogOrientZplus.MouseDown -= btnJogOrientZplus_MouseDown;
					btnJogOrientZplus_MouseDown_Subscribed--;
				}
				if(btnJogOrientZplus_MouseUp_Subscribed > 0)
				{
					btnJogOrientZplus.MouseUp -= btnJogOrientZplus_MouseUp;
					btnJogOrientZplus_MouseUp_Subscribed--;
				}
			}
			
			if(btnJogOrientZminus != null)
			{
				if(btnJogOrientZminus_MouseDown_Subscribed > 0)
				{
					btnJogOrientZminus.MouseDown -= btnJogOrientZminus_MouseDown;
					btnJogOrientZminus_MouseDown_Subscribed--;
				}
				if(btnJogOrientZminus_MouseUp_Subscribed > 0)
				{
					btnJogOrientZminus.MouseUp -= btnJogOrientZminus_MouseUp;
					btnJogOrientZminus_MouseUp_Subscribed--;
				}
			}
			
			
			if(btnJogXplus != null)
			{
				if(btnJogXplus_MouseDown_Subscribed > 0)
				{
					btnJogXplus.MouseDown -= btnJogXplus_MouseDown;
					btnJogXplus_MouseDown_Subscribed--;
				}
				if(btnJogXplus_MouseUp_Subscribed > 0)
				{
					btnJogXplus.MouseUp -= btnJogXplus_MouseUp;
					btnJogXplus_MouseUp_Subscribed--;
				}
			}
			
			if(btnJogXminus != null)
			{
				if(btnJogXminus_MouseDown_Subscribed > 0)
				{
					btnJogXminus.MouseDown -= btnJogXminus_MouseDown;
					btnJogXminus_MouseDown_Subscribed--;
				}
				if(btnJogXminus_MouseUp_Subscribed > 0)
				{
					btnJogXminus.MouseUp -= btnJogXminus_MouseUp;
					btnJogXminus_MouseUp_Subscribed--;
				}
			}
			
			
			if(btnJogYplus != null)
			{
				if(btnJogYplus_MouseDown_Subscribed > 0)
				{
					btnJogYplus.MouseDown -= btnJogYplus_MouseDown;
					btnJogYplus_MouseDown_Subscribed--;
				}
				if(btnJogYplus_MouseUp_Subscribed > 0)
				{
					btnJogYplus.MouseUp -= btnJogYplus_MouseUp;
					btnJogYplus_MouseUp_Subscribed--;
				}
			}
			
			if(btnJogYminus != null)
			{
				if(btnJogYminus_MouseDown_Subscribed > 0)
				{
					btnJogYminus.MouseDown -= btnJogYminus_MouseDown;
					btnJogYminus_MouseDown_Subscribed--;
				}
				if(btnJogYminus_MouseUp_Subscribed > 0)
				{
					btnJogYminus.MouseUp -= btnJogYminus_MouseUp;
					btnJogYminus_MouseUp_Subscribed--;
				}
			}
			
			
			if(btnJogZplus != null)
			{
				if(btnJogZplus_MouseDown_Subscribed > 0)
				{
					btnJogZplus.MouseDown -= btnJogZplus_MouseDown;
					btnJogZplus_MouseDown_Subscribed--;
				}
				if(btnJogZplus_MouseUp_Subscribed > 0)
				{
					btnJogZplus.MouseUp -= btnJogZplus_MouseUp;
					btnJogZplus_MouseUp_Subscribed--;
				}
			}
			
			if(btnJogZminus != null)
			{
				if(btnJogZminus_MouseDown_Subscribed > 0)
				{
					btnJogZminus.MouseDown -= btnJogZminus_MouseDown;
					btnJogZminus_MouseDown_Subscribed--;
				}
				if(btnJogZminus_MouseUp_Subscribed > 0)
				{
					btnJogZminus.MouseUp -= btnJogZminus_MouseUp;
					btnJogZminus_MouseUp_Subscribed--;
				}
			}
			
			// The path pair is the last one released. After this call, every counter that started
			// above zero is one lower.
			if(btnJogPathplus != null)
			{
				if(btnJogPathplus_MouseDown_Subscribed > 0)
				{
					btnJogPathplus.MouseDown -= btnJogPathplus_MouseDown;
					btnJogPathplus_MouseDown_Subscribed--;
				}
				if(btnJogPathplus_MouseUp_Subscribed > 0)
				{
					btnJogPathplus.MouseUp -= btnJogPathplus_MouseUp;
					btnJogPathplus_MouseUp_Subscribed--;
				}
			}
			
			if(btnJogPathminus != null)
			{
				if(btnJogPathminus_MouseDown_Subscribed > 0)
				{
					btnJogPathminus.MouseDown -= btnJogPathminus_MouseDown;
					btnJogPathminus_MouseDown_Subscribed--;
				}
				if(btnJogPathminus_MouseUp_Subscribed > 0)
				{
					btnJogPathminus.MouseUp -= btnJogPathminus_MouseUp;
					btnJogPathminus_MouseUp_Subscribed--;
				}
			}
        }
				
	
		/// <summary>
		/// Console logging helper shared by all jog handlers. When ActivateTextBox is false it
		/// returns before touching txtConsole, so logging costs nothing when disabled.
		/// </summary>
		private void TxtConsolePrint(Button button, string evt)
		{
			if(!ActivateTextBox)
				return;
			
			// The control's Name identifies the button in the log line. For example, Name
			// "btnJogAplus" and evt "MouseDown" append "btnJogAplus: MouseDown" followed by
			// Environment.NewLine.
			string sender = button.Name;
			
			string txt = String.Format("{0}: {1}", sender, evt) + System.Environment.NewLine;
			txtConsole.AppendText( txt );
		}
		
		#region event handler AAxis Jog
		void btnJogAplus_MouseDown(object sender, MouseEventArgs e)
		{
			// A sender that is not a Button makes the handler return without logging and without
			// writing any variable.
			Button button = sender as Button;
			if(button == null)
				return;
			
			// Logging happens before the write step, so a console line appears even when the write
			// step later returns early because a variable or the monitor is null.
			TxtConsolePrint(button, "MouseDown");
			Do_PosA_Jogplus_MouseDown_New();
		}	
		
        /// <summary>
        /// These Do_ methods are internal, so other code in the assembly can start or stop a jog
        /// without a button. Called that way, no console line is written. Both start variables must
        /// be non-null, because both are written together.
        /// </summary>
        internal void Do_PosA_Jogplus_MouseDown_New()
        {
			if(xAxisAForwardFromJogTabStartSmtS == null)
				return;
			
			if(xAxisABackwardFromJogTabStartSmtS == null)
				return;
			
			
			// MyRobotconfigControl and its Moduleeditor are dereferenced directly, so they must be
			// set before a jog. Only OnlineMonitor is allowed to be null. In that case the method
			// returns before any PreparedValue is changed, so the variables keep their last
			// written state.
			var onlineMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
			if(onlineMonitor == null)
				return;
			
			// The backward start flag is cleared in the same call that raises the forward start
			// flag. This way one write never leaves both directions' start flags true at once from
			// this side.
			xAxisABackwardFromJogTabStartSmtS.PreparedValue = false;
			xAxisAForwardFromJogTabStartSmtS.PreparedValue = true;
			// Both variables go in a single array, so the monitor receives the opposite-direction
			// clear together with this direction's start.
			onlineMonitor.WriteOnlineVariables(new IOnlineVariable<bool>[] {
				xAxisABackwardFromJogTabStartSmtS,
				xAxisAForwardFromJogTabStartSmtS
			});
        }
        
                
        /// <summary>
        /// Mirrors the MouseDown handler: it logs "MouseUp" and delegates to the matching stop
        /// method.
        /// </summary>
        void btnJogAplus_MouseUp(object sender, MouseEventArgs e)
		{
			Button button = sender as Button;
			if(button == null)
				return;
			
			TxtConsolePrint(button, "MouseUp");
			Do_PosA_Jogplus_MouseUp_New();
		}
        /// <summary>
        /// Stopping needs only this direction's start and stop variables. The backward flags are
        /// neither checked nor written.
        /// </summary>
        internal void Do_PosA_Jogplus_MouseUp_New()
        {
			if(xAxisAForwardFromJogTabStartSmtS == null)
				return;
			
			if(xAxisAForwardFromJogTabStopSmtS == null)
				return;
			
			var onlineMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
			if(onlineMonitor == null)
				return;
			
			// The stop flag is raised and the start flag lowered in the same write. Nothing shown
			// here resets the stop flag to false, so it stays true after the release.
			xAxisAForwardFromJogTabStopSmtS.PreparedValue = true;
			xAxisAForwardFromJogTabStartSmtS.PreparedValue = false;
			onlineMonitor.WriteOnlineVariables(new IOnlineVariable<bool>[] {
				xAxisAForwardFromJogTabStopSmtS,
				xAxisAForwardFromJogTabStartSmtS
			});
        }
		
		
		/// <summary>
		/// A minus handler. It follows the same sender check and logging as A plus.
		/// </summary>
		void btnJogAminus_MouseDown(object sender, MouseEventArgs e)
		{
			Button button = sender as Button;
			if(button == null)
				return;
			
			TxtConsolePrint(button, "MouseDown");
			Do_PosA_Jogminus_MouseDown_New();
		}
		
        /// <summary>
        /// Same as the A plus start with the roles swapped: forward start is cleared and backward
        /// start is raised, again in one write.
        /// </summary>
        internal void Do_PosA_Jogminus_MouseDown_New()
        {
			if(xAxisABackwardFromJogTabStartSmtS == null)
				return;
			
			if(xAxisAForwardFromJogTabStartSmtS == null)
				return;
			
			
			var onlineMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
			if(onlineMonitor == null)
				return;
			
			// The cleared forward flag is listed first in the array, matching A plus, where the
			// cleared flag is also listed first.
			xAxisAForwardFromJogTabStartSmtS.PreparedValue = false;
			xAxisABackwardFromJogTabStartSmtS.PreparedValue = true;
			onlineMonitor.WriteOnlineVariables(new IOnlineVariable<bool>[] {
				xAxisAForwardFromJogTabStartSmtS,
				xAxisABackwardFromJogTabStartSmtS
			});
        }
        
		void btnJogAminus_MouseUp(object sender, MouseEventArgs e)
		{
			Button button = sender as Button;
			if(button == null)
				return;
			
			TxtConsolePrint(button, "MouseUp");
			Do_PosA_Jogminus_MouseUp_New();
		}
		
		 /// <summary>
		 /// Mirror of the A plus stop, using the backward stop and backward start variables. The
		 /// forward flags stay untouched.
		 /// </summary>
		 internal void Do_PosA_Jogminus_MouseUp_New()
        {
			if(xAxisABackwardFromJogTabStartSmtS == null)
				return;
			
			if(xAxisABackwardFromJogTabStopSmtS == null)
				return;
			
			
			var onlineMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
			if(onlineMonitor == null)
				return;
			
			// Backward stop becomes true and backward start false, with both sent in one call.
			xAxisABackwardFromJogTabStopSmtS.PreparedValue = true;
			xAxisABackwardFromJogTabStartSmtS.PreparedValue = false;
			onlineMonitor.WriteOnlineVariables(new IOnlineVariable<bool>[] {
				xAxisABackwardFromJogTabStopSmtS,
				xAxisABackwardFromJogTabStartSmtS
			});
        }
#endregion		
		
		
		#region event handler BAxis Jog
		/// <summary>
		/// The B axis copies the A axis structure exactly, with B variables and the same null and
		/// monitor checks.
		/// </summary>
		void btnJogBplus_MouseDown(object sender, MouseEventArgs e)
		{
			Button button = sender as Button;
			if(button == null)
				return;
			
			TxtConsolePrint(button, "MouseDown");
			Do_PosB_Jogplus_MouseDown_New();
		}
		
		/// <summary>
		/// B plus start: backward start is cleared and forward start raised. If either variable or
		/// the monitor is null, nothing is sent.
		/// </summary>
		internal void Do_PosB_Jogplus_MouseDown_New()
        {
			if(xAxisBForwardFromJogTabStartSmtS == null)
				return;
			
			if(xAxisBBackwardFromJogTabStartSmtS == null)
				return;
			
			
			var onlineMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
			if(onlineMonitor == null)
				return;
			
			xAxisBBackwardFromJogTabStartSmtS.PreparedValue = false;
			xAxisBForwardFromJogTabStartSmtS.PreparedValue = true;
			onlineMonitor.WriteOnlineVariables(new IOnlineVariable<bool>[] {
				xAxisBBackwardFromJogTabStartSmtS,
				xAxisBForwardFromJogTabStartSmtS
			});
        }
        
        /// <summary>
        /// B plus release: logs and delegates to the B forward stop method.
        /// </summary>
        void btnJogBplus_MouseUp(object sender, MouseEventArgs e)
		{
			Button button = sender as Button;
			if(button == null)
				return;
			
			TxtConsolePrint(button, "MouseUp");
			Do_PosB_Jogplus_MouseUp_New();
		}
			/// <summary>
			/// Only the B forward start and stop variables are required here, because this method
			/// writes only those two.
			/// </summary>
			internal void Do_PosB_Jogplus_MouseUp_New()
        {
			if(xAxisBForwardFromJogTabStartSmtS == null)
				return;
			
			if(xAxisBForwardFromJogTabStopSmtS == null)
				return;
			
			
			var onlineMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
			if(onlineMonitor == null)
				return;
			
			xAxisBForwardFromJogTabStopSmtS.PreparedValue = true;
			xAxisBForwardFromJogTabStartSmtS.PreparedValue = false;
			onlineMonitor.WriteOnlineVariables(new IOnlineVariable<bool>[] {
				xAxisBForwardFromJogTabStopSmtS,
				xAxisBForwardFromJogTabStartSmtS
			});
			}
		
		
		/// <summary>
		/// B minus handler. Its guards mirror B plus.
		/// </summary>
		void btnJogBminus_MouseDown(object sender, MouseEventArgs e)
		{
			Button button = sender as Button;
			if(button == null)
				return;
			
			TxtConsolePrint(button, "MouseDown");
			Do_PosB_Jogminus_MouseDown_New();
		}
		
        /// <summary>
        /// B minus start: forward start is cleared and backward start raised in one write.
        /// </summary>
        internal void Do_PosB_Jogminus_MouseDown_New()
        {
			if(xAxisBBackwardFromJogTabStartSmtS == null)
				return;
			
			if(xAxisBForwardFromJogTabStartSmtS == null)
				return;
			
			
			var onlineMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
			if(onlineMonitor == null)
				return;
			
			xAxisBForwardFromJogTabStartSmtS.PreparedValue = false;
			xAxisBBackwardFromJogTabStartSmtS.PreparedValue = true;
			onlineMonitor.WriteOnlineVariables(new IOnlineVariable<bool>[] {
				xAxisBForwardFromJogTabStartSmtS,
				xAxisBBackwardFromJogTabStartSmtS
			});
        }
        
        /// <summary>
        /// B minus release: logs and delegates to the B backward stop method.
        /// </summary>
        void btnJogBminus_MouseUp(object sender, MouseEventArgs e)
		{
			Button button = sender as Button;
			if(button == null)
				return;
			
			TxtConsolePrint(button, "MouseUp");
			Do_PosB_Jogminus_MouseUp_New();
		}
		
		/// <summary>
		/// B backward stop: requires the backward start and stop variables, then sets stop true and
		/// start false.
		/// </summary>
		internal void Do_PosB_Jogminus_MouseUp_New()
        {
			if(xAxisBBackwardFromJogTabStartSmtS == null)
				return;
			
			if(xAxisBBackwardFromJogTabStopSmtS == null)
				return;
			
			
			var onlineMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
			if(onlineMonitor == null)
				return;
			
			xAxisBBackwardFromJogTabStopSmtS.PreparedValue = true;
			xAxisBBackwardFromJogTabStartSmtS.PreparedValue = false;
			onlineMonitor.WriteOnlineVariables(new IOnlineVariable<bool>[] {
				xAxisBBackwardFromJogTabStopSmtS,
				xAxisBBackwardFromJogTabStartSmtS
			});
        }
#endregion	
        
        
        #region event handler CAxis Jog
		/// <summary>
		/// The C axis repeats the same press and release pattern with C variables.
		/// </summary>
		void btnJogCplus_MouseDown(object sender, MouseEventArgs e)
		{
			Button button = sender as Button;
			if(button == null)
				return;
			
			TxtConsolePrint(button, "MouseDown");
			Do_PosC_Jogplus_MouseDown_New();
		}
		
         /// <summary>
         /// C plus start: clears C backward start and raises C forward start. It returns early on
         /// any null variable or a null monitor.
         /// </summary>
         internal void Do_PosC_Jogplus_MouseDown_New()
        {
			if(xAxisCForwardFromJogTabStartSmtS == null)
				return;
			
			if(xAxisCBackwardFromJogTabStartSmtS == null)
				return;
			
			var onlineMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
			if(onlineMonitor == null)
				return;
			
			xAxisCBackwardFromJogTabStartSmtS.PreparedValue = false;
			xAxisCForwardFromJogTabStartSmtS.PreparedValue = true;
			onlineMonitor.WriteOnlineVariables(new IOnlineVariable<bool>[] {
				xAxisCBackwardFromJogTabStartSmtS,
				xAxisCForwardFromJogTabStartSmtS
			});
        }
        
		/// <summary>
		/// C plus release: a non-Button sender returns early, otherwise it logs and stops.
		/// </summary>
		void btnJogCplus_MouseUp(object sender, MouseEventArgs e)
		{
			Button button = sender as Button;
			if(button == null)
				return;
			
			TxtConsolePrint(button, "MouseUp");
			Do_PosC_Jogplus_MouseUp_New();
		}
		
		/// <summary>
		/// C forward stop: writes forward stop true and forward start false, leaving the backward
		/// flags as they were.
		/// </summary>
		internal void Do_PosC_Jogplus_MouseUp_New()
        {
			if(xAxisCForwardFromJogTabStartSmtS == null)
				return;
			
			if(xAxisCForwardFromJogTabStopSmtS == null)
				return;
			
			
			var onlineMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
			if(onlineMonitor == null)
				return;
			
			xAxisCForwardFromJogTabStopSmtS.PreparedValue = true;
			xAxisCForwardFromJogTabStartSmtS.PreparedValue = false;
			onlineMonitor.WriteOnlineVariables(new IOnlineVariable<bool>[] {
				xAxisCForwardFromJogTabStopSmtS,
				xAxisCForwardFromJogTabStartSmtS
			});
        }
		
		
		/// <summary>
		/// C minus handler. It follows the same sender check and logging as the other axes.
		/// </summary>
		void btnJogCminus_MouseDown(object sender, MouseEventArgs e)
		{
			Button button = sender as Button;
			if(button == null)
				return;
			
			TxtConsolePrint(button, "MouseDown");
			Do_PosC_Jogminus_MouseDown_New();
		}
		
		/// <summary>
		/// C minus start: clears C forward start and raises C backward start together.
		/// </summary>
		internal void Do_PosC_Jogminus_MouseDown_New()
        {
			if(xAxisCBackwardFromJogTabStartSmtS == null)
				return;
			
			if(xAxisCForwardFromJogTabStartSmtS == null)
				return;
			
			
			var onlineMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
			if(onlineMonitor == null)
				return;
			
			xAxisCForwardFromJogTabStartSmtS.PreparedValue = false;
			xAxisCBackwardFromJogTabStartSmtS.PreparedValue = true;
			onlineMonitor.WriteOnlineVariables(new IOnlineVariable<bool>[] {
				xAxisCForwardFromJogTabStartSmtS,
				xAxisCBackwardFromJogTabStartSmtS
			});
        }
		
        /// <summary>
        /// C minus release: logs "MouseUp", then delegates to the C backward stop method.
        /// </summary>
        void btnJogCminus_MouseUp(object sender, MouseEventArgs e)
		{
			Button button = sender as Button;
			if(button == null)
				return;
			TxtConsolePrint(button, "MouseUp");
			Do_PosC_Jogminus_MouseUp_New();
		}
		
		/// <summary>
		/// C backward stop: both C backward variables must be non-null before the monitor is
		/// fetched.
		/// </summary>
		internal void Do_PosC_Jogminus_MouseUp_New()
        {
			if(xAxisCBackwardFromJogTabStartSmtS == null)
				return;
			
			if(xAxisCBackwardFromJogTabStopSmtS == null)
				return;
			
			
			var onlineMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
			if(onlineMonitor == null)
				return;
			
			xAxisCBackwardFromJogTabStopSmtS.PreparedValue = true;
			xAxisCBackwardFromJogTabStartSmtS.PreparedValue = false;
			onlineMonitor.WriteOnlineVariables(new IOnlineVariable<bool>[] {
				xAxisCBackwardFromJogTabStopSmtS,
				xAxisCBackwardFromJogTabStartSmtS
			});
        }
#endregion		
		
		
		
		#region event handler DAxis Jog
		/// <summary>
		/// The D axis follows the same scheme with D variables.
		/// </summary>
		void btnJogDplus_MouseDown(object sender, MouseEventArgs e)
		{
			Button button = sender as Button;
			if(button == null)
				return;
			
			TxtConsolePrint(button, "MouseDown");
			Do_PosD_Jogplus_MouseDown_New();
		}
		
		/// <summary>
		/// D plus start: clears D backward start and raises D forward start in a single write.
		/// </summary>
		internal void Do_PosD_Jogplus_MouseDown_New()
        {
			if(xAxisDForwardFromJogTabStartSmtS == null)
				return;
			
			if(xAxisDBackwardFromJogTabStartSmtS == null)
				return;
			
			
			var onlineMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
			if(onlineMonitor == null)
				return;
			
			xAxisDBackwardFromJogTabStartSmtS.PreparedValue = false;
			xAxisDForwardFromJogTabStartSmtS.PreparedValue = true;
			onlineMonitor.WriteOnlineVariables(new IOnlineVariable<bool>[] {
				xAxisDBackwardFromJogTabStartSmtS,
				xAxisDForwardFromJogTabStartSmtS
			});
        }
		
		/// <summary>
		/// D plus release: logs and delegates to the D forward stop method.
		/// </summary>
		void btnJogDplus_MouseUp(object sender, MouseEventArgs e)
		{
			Button button = sender as Button;
			if(button == null)
				return;
			
			TxtConsolePrint(button, "MouseUp");
			Do_PosD_Jogplus_MouseUp_New();
		}
		/// <summary>
		/// D forward stop: writes forward stop true and forward start false, with the backward
		/// flags untouched.
		/// </summary>
		internal void Do_PosD_Jogplus_MouseUp_New()
        {
			if(xAxisDForwardFromJogTabStartSmtS == null)
				return;
			
			if(xAxisDForwardFromJogTabStopSmtS == null)
				return;
			
			
			var onlineMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
			if(onlineMonitor == null)
				return;
			
			xAxisDForwardFromJogTabStopSmtS.PreparedValue = true;
			xAxisDForwardFromJogTabStartSmtS.PreparedValue = false;
			onlineMonitor.WriteOnlineVariables(new IOnlineVariable<bool>[] {
				xAxisDForwardFromJogTabStopSmtS,
				xAxisDForwardFromJogTabStartSmtS
			});
        }
		
		
		/// <summary>
		/// D minus press handler. Any non-Button sender is ignored.
		/// </summary>
		void btnJogDminus_MouseDown(object sender, MouseEventArgs e)
		{
			Button button = sender as Button;
			if(button == null)
				return;
			
			TxtConsolePrint(button, "MouseDown");
			Do_PosD_Jogminus_MouseDown_New();
		}
		
		/// <summary>
		/// D minus start: both D start variables and the monitor must be present. Forward start is
		/// cleared and backward start raised, sent together.
		/// </summary>
		internal void Do_PosD_Jogminus_MouseDown_New()
        {
			if(xAxisDBackwardFromJogTabStartSmtS == null)
				return;
			
			if(xAxisDForwardFromJogTabStartSmtS == null)
				return;
			
			
			var onlineMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
			if(onlineMonitor == null)
				return;
			
			xAxisDForwardFromJogTabStartSmtS.PreparedValue = false;
			xAxisDBackwardFromJogTabStartSmtS.PreparedValue = true;
			onlineMonitor.WriteOnlineVariables(new IOnlineVariable<bool>[] {
				xAxisDForwardFromJogTabStartSmtS,
				xAxisDBackwardFromJogTabStartSmtS
			});
        }
#endregion
    }
}
