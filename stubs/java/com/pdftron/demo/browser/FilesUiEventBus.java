package com.pdftron.demo.browser;

/** Stand-in for the demo's FilesUiEventBus: the channel a files component is wired to; nothing is posted on it here. */
public class FilesUiEventBus {
}
