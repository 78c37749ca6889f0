/*
 * Holds firewall settings: host, port, type, user, password, an authorization string and an
 * auto-detect flag. Every setter throws ipw81ex 211 while the connected flag is set, and that flag
 * changes only through dg. Setting the user or password rebuilds the authorization by encoding
 * "user:password" with an ipw81ci, or clears it when both are empty. Setting the type picks a
 * default port only while the port is still 0.
 */
using System;

using nsoftware.core.j2cs;

namespace nsoftware.core
{
		internal class ipw81dz : ipw81fd
		{
				/// <summary>
				/// While true, all setters refuse changes; only dg writes this flag.
				/// </summary>
				private bool connected = false;
				private string authorization = "";
				private string host = "";
				private string password = "";
				private int port = 0;
				private int firewallType = 0;
				private string user = "";
				private bool autoDetect = false;
		
				/*
				 * Public functions
				 */
				public ipw81dz() : base()
				{
						
						
				}
		
				/*
				 * Public functions
				 */
				public string f()
				{
						return authorization;
				}
		
				/*
				 * Public functions
				 */
				public string b()
				{
						return host;
				}
		
				/*
				 * Public functions
				 */
				public string h()
				{
						return password;
				}
		
				/*
				 * Public functions
				 */
				public int d()
				{
						return port;
				}
		
				/*
				 * Public functions
				 */
				public int g()
				{
						return firewallType;
				}
		
				/*
				 * Public functions
				 */
				public string i()
				{
						return user;
				}
		
				/*
				 * Public functions
				 */
				public bool e()
				{
						return connected;
				}
		
				/*
				 * Public functions
				 */
				public bool c()
				{
						return autoDetect;
				}
		
				/*
				 * Public functions
				 */
				public void @as(string value)
				{
						
						bool allowed = !connected;
						if (!allowed)
						{
								throw new ipw81ex(211, "Cannot change Firewall Authorization while connected.");
						}
						// A value set here stays only until the next ap or aq call, because those
						// overwrite the authorization.
						authorization = value != null ? value : ipw81cs.sx;

				}
		
				/*
				 * Public functions
				 */
				public void ar(string value)
				{
						
						bool allowed = !connected;
						if (!allowed)
						{
								throw new ipw81ex(211, "Cannot change Firewall Host while connected.");
						}
						host = value != null ? value : ipw81cs.sx;

				}
		
				/*
				 * Public functions
				 */
				public void aq(string value)
				{
						
						bool allowed = !connected;
						if (!allowed)
						{
								throw new ipw81ex(211, "Cannot change Firewall Password while connected.");
						}
						// Like the other string setters, null is stored as ipw81cs.sx.
						password = value != null ? value : ipw81cs.sx;
						// Rebuilds the authorization so that it matches the new password.
						this.UpdateAuthorization();

				}
		
				/*
				 * Public functions
				 */
				public void bs(int value)
				{
						
						bool allowed = !connected;
						if (!allowed)
						{
								throw new ipw81ex(211, "Cannot change Firewall Port while connected.");
						}
						// No range check; leaving the port at 0 lets br choose a default later.
						port = value;
				}
		
				/*
				 * Public functions
				 */
				public void br(int value)
				{
						
						bool allowed = !connected;
						if (!allowed)
						{
								throw new ipw81ex(211, "Cannot change Firewall Type while connected.");
						}
						firewallType = value;
						// A port that was set earlier survives a type change: with port 0, br(1)
						// gives 80 and br(2) gives 1080, but a port of 8080 is kept.
						allowed = !(port == 0);
						if (!allowed)
						{
								port = value == 1 ? 80 : 1080;
						}
				}
		
				/*
				 * Public functions
				 */
				public void ap(string value)
				{
						
						bool allowed = !connected;
						if (!allowed)
						{
								throw new ipw81ex(211, "Cannot change Firewall User while connected.");
						}
						user = value != null ? value : ipw81cs.sx;
						// Rebuilds the authorization so that it matches the new user.
						this.UpdateAuthorization();

				}
		
				/*
				 * Public functions
				 */
				public void df(bool value)
				{
						
						bool allowed = !connected;
						if (!allowed)
						{
								throw new ipw81ex(211, "Cannot change Firewall AutoDetect while connected.");
						}
						autoDetect = value;
				}
		
				/*
				 * Private functions
				 */
				private void UpdateAuthorization()
				{
						
						// Clears the authorization only when both user and password are empty;
						// user "a" with an empty password still encodes "a:".
						if (!(user.Length != 0 ? true : !(password.Length == 0)))
						{
								authorization = ipw81cs.sx;
						}
						else
						{
								ipw81ci encoder = new ipw81ci((ipw81cl)null, new object());
								encoder.anu = 1;
								encoder.@if(ipw81gf.at(user + ":" + password));
								try
								{
										// Errors from cn(2) are swallowed, so the authorization
										// becomes whatever ea() returns at that point.
										encoder.cn(2);
								}
								catch (ipw81ex)
								{
								}
								authorization = ipw81gf.b9(encoder.ea());
						}
				}
		
				/*
				 * Public functions
				 */
				public void dg(bool value)
				{
						
						// Sets the flag with no checks; setting it true locks every setter until
						// it is set false again.
						connected = value;
				}
		}
}
