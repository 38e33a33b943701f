/*
 * Callback signature that receives the ServerInfo of a found server.
 */
namespace Monitor.Installer.Framework.Network;

public delegate void ServerFoundHandler(ServerInfo serverInfo);
