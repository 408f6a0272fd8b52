<?php
// Stand-in for the whitelist server's nk.php?id=N: issues a fresh 30-character key for a listed N
// and, in place of delivering it to the account's owner, writes it to the server's log.
require __DIR__ . '/whitelist.php';

$id = query_id('id');
if ($id === null) reply(true, 'The user ID is missing or not a number.');
if (!in_array($id, load_list(), true)) reply(true, "User ID $id is not on the whitelist.");

$keys = load_keys();
$keys[$id] = bin2hex(random_bytes(15));
save_keys($keys);
error_log("Key for user ID $id: $keys[$id]");
reply(false, "A key was sent to the owner of user ID $id.");
